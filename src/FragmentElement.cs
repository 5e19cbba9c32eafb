/*
 * Builds one fragment entry in Start. It clears iconParent, instantiates the Resources prefab at
 * iconUrl under it, sizes that to the parent and writes valueStr, plus nameStr when nameText is
 * set. The string fields must be filled before Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class FragmentElement : MonoBehaviour {

    public string valueStr;
    public string iconUrl;
    public string nameStr;

    public RectTransform iconParent;
    public Text valueText;
    public Text nameText;

    public Vector2 sizeDelta;

	// Use this for initialization
    void Start()
    {
        //先将可能存在的Icon删除
        foreach (Transform childTrans in iconParent)
        {
            // Destroy takes effect at the end of the frame, so the old children are still present
            // when the new icon is added.
            Destroy(childTrans.gameObject);
        }

        RectTransform rt = Instantiate(Resources.Load<RectTransform>(iconUrl));
        rt.parent = iconParent;
        rt.sizeDelta = iconParent.sizeDelta;

        // Assigning parent keeps the world transform, so scale and local position are reset here
        // to put the icon at the parent's origin.
        rt.localScale = Vector3.one;
        rt.localPosition = Vector3.zero;
        rt.gameObject.SetActive(true);

        valueText.text = valueStr;
        if (nameText != null) 
        { 
            nameText.text = nameStr;
        }
    }
}
