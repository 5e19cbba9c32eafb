/*
 * Shows pooled score pop-up effects for five fixed score values. Start registers ShowTiaoZi as the
 * session's pop-up callback and seeds one pool per value with its scene template. Each call to
 * ShowTiaoZi picks the pool whose value equals the score exactly and reuses the first inactive
 * item in it. Only when no item is free does it clone the template, up to 10 items for 10 points
 * and 5 for each other value. Any other score, or a full pool whose items are all active, shows
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 控制跳字特效
/// 共有5种跳字：103(10分)，104（100分），105（1000分），106(2000分)，107(5000分)
/// </summary>
public class TiaoZiController : MonoBehaviour
{
    /// <summary>
    /// 103 id action
    /// </summary>
    public TiaoZi_moyun tiaoziMin;
    /// <summary>
    /// 104 id action
    /// </summary>
    public TiaoZi_moyun tiaoziMidum;
    /// <summary>
    /// 105 id action
    /// </summary>
    public TiaoZi_moyun tiaoziMax;
    /// <summary>
    /// 106 id action
    /// </summary>
    public TiaoZi_moyun tiaozi2000;
    /// <summary>
    /// 107 id action
    /// </summary>
    public TiaoZi_moyun tiaozi5000;

    /// <summary>
    /// One pool per score value. Index 0 of each is the scene template itself, so the template is
    /// shown too whenever it is inactive. An item becomes free again as soon as its GameObject is
    /// inactive; nothing in this class deactivates it.
    /// </summary>
    private List<TiaoZi_moyun> tiaoziMinList = new List<TiaoZi_moyun>();
    private List<TiaoZi_moyun> tiaoziMidumList = new List<TiaoZi_moyun>();
    private List<TiaoZi_moyun> tiaoziMaxList = new List<TiaoZi_moyun>();
    private List<TiaoZi_moyun> tiaozi2000List = new List<TiaoZi_moyun>();
    private List<TiaoZi_moyun> tiaozi5000List = new List<TiaoZi_moyun>();

	void Start ()
    {
        // Hands ShowTiaoZi to the session as the callback for score pop-ups; the pools are seeded
        // right after, in the same Start.
        moyun.PlayerSession.GetInstance().SetDoTiaoZiEvent(ShowTiaoZi);
        tiaoziMinList.Add(tiaoziMin);
        tiaoziMidumList.Add(tiaoziMidum);
        tiaoziMaxList.Add(tiaoziMax);
        tiaozi2000List.Add(tiaozi2000);
        tiaozi5000List.Add(tiaozi5000);
	}
	
    /// <summary>
    /// Every branch runs the same reuse-then-grow steps and differs only in pool, template and cap.
    /// </summary>
    private void ShowTiaoZi(int score)
    {
        if (score == 10)
        {
            // Set when an inactive pooled item was found and shown, so the growth step below is
            // skipped.
            bool hasActive = false;
            for (int n = 0; n < tiaoziMinList.Count; n++)
            {
                // Only the item's own active flag is checked, not whether its parents are active.
                if (!tiaoziMinList[n].gameObject.activeSelf)
                {
                    // The score is assigned before SetActive(true), so code that runs when the
                    // object is enabled already sees the new value.
                    tiaoziMinList[n].score = score;
                    tiaoziMinList[n].gameObject.SetActive(true);
                    hasActive = true;
                    break;
                }
            }
            if (!hasActive)
            {
                // The 10-point pool is capped at 10 items, template included. Example: with 10
                // items all active, Count is 10, the test fails, and this pop-up is dropped.
                if (tiaoziMinList.Count < 10)
                {
                    TiaoZi_moyun item = Instantiate<TiaoZi_moyun>(tiaoziMin);
                    // The clone goes under the template's parent and its local position and scale
                    // are reset, so it starts at that parent's origin with unit scale.
                    item.transform.SetParent(tiaoziMin.transform.parent);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localScale = Vector3.one;
                    // Added to the pool before being shown, so later calls can reuse it once it is
                    // inactive again.
                    tiaoziMinList.Add(item);
                    item.score = score;
                    item.gameObject.SetActive(true);
                }
            }
        }
        else if (score == 100)
        {
            bool hasActive = false;
            for (int n = 0; n < tiaoziMidumList.Count; n++)
            {
                if (!tiaoziMidumList[n].gameObject.activeSelf)
                {
                    tiaoziMidumList[n].score = score;
                    tiaoziMidumList[n].gameObject.SetActive(true);
                    hasActive = true;
                    break;
                }
            }
            if (!hasActive)
            {
                // The other four pools stop at 5 items, template included; a sixth simultaneous
                // 100-point pop-up is dropped.
                if (tiaoziMidumList.Count < 5)
                {
                    TiaoZi_moyun item = Instantiate<TiaoZi_moyun>(tiaoziMidum);
                    item.transform.SetParent(tiaoziMidum.transform.parent);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localScale = Vector3.one;
                    tiaoziMidumList.Add(item);
                    item.score = score;
                    item.gameObject.SetActive(true);
                }
            }
        }
        else if (score == 1000)
        {
            bool hasActive = false;
            for (int n = 0; n < tiaoziMaxList.Count; n++)
            {
                if (!tiaoziMaxList[n].gameObject.activeSelf)
                {
                    tiaoziMaxList[n].score = score;
                    tiaoziMaxList[n].gameObject.SetActive(true);
                    hasActive = true;
                    break;
                }
            }
            if (!hasActive)
            {
                if (tiaoziMaxList.Count < 5)
                {
                    TiaoZi_moyun item = Instantiate<TiaoZi_moyun>(tiaoziMax);
                    item.transform.SetParent(tiaoziMax.transform.parent);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localScale = Vector3.one;
                    tiaoziMaxList.Add(item);
                    item.score = score;
                    item.gameObject.SetActive(true);
                }
            }
        }
        else if (score == 2000)
        {
            bool hasActive = false;
            for (int n = 0; n < tiaozi2000List.Count; n++)
            {
                if (!tiaozi2000List[n].gameObject.activeSelf)
                {
                    tiaozi2000List[n].score = score;
                    tiaozi2000List[n].gameObject.SetActive(true);
                    hasActive = true;
                    break;
                }
            }
            if (!hasActive)
            {
                if (tiaozi2000List.Count < 5)
                {
                    TiaoZi_moyun item = Instantiate<TiaoZi_moyun>(tiaozi2000);
                    item.transform.SetParent(tiaozi2000.transform.parent);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localScale = Vector3.one;
                    tiaozi2000List.Add(item);
                    item.score = score;
                    item.gameObject.SetActive(true);
                }
            }
        }
        else if (score == 5000)
        {
            bool hasActive = false;
            for (int n = 0; n < tiaozi5000List.Count; n++)
            {
                if (!tiaozi5000List[n].gameObject.activeSelf)
                {
                    tiaozi5000List[n].score = score;
                    tiaozi5000List[n].gameObject.SetActive(true);
                    hasActive = true;
                    break;
                }
            }
            if (!hasActive)
            {
                if (tiaozi5000List.Count < 5)
                {
                    TiaoZi_moyun item = Instantiate<TiaoZi_moyun>(tiaozi5000);
                    item.transform.SetParent(tiaozi5000.transform.parent);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localScale = Vector3.one;
                    tiaozi5000List.Add(item);
                    item.score = score;
                    item.gameObject.SetActive(true);
                }
            }
        }
    }
}
