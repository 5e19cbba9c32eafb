/*
 * Runs a prize wheel. When the session allows a draw, a prize is chosen in advance. For three
 * specific item ids the choice is first confirmed by a server request, and Resoult either keeps it
 * or swaps in the first prize in the list. Pressing draw increments the day's draw count and
 * starts a coroutine that spins the pointer and eases it onto the prize angle. SavePrize then
 * grants the prize, shows it, and re-runs detected to prepare the next draw and refresh the task
 * text. A static instance is set while enabled, so outside code can reach Resoult.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Xingyunzhuangpan : UIBaseWindow {

    /// <summary>
    /// Set on enable and cleared in OnDisable, so GetInstance returns null whenever the wheel is
    /// not active.
    /// </summary>
    static Xingyunzhuangpan instance = null;

    public GameObject closeBtn;
    public GameObject luckdrawBtn;
    public Transform  zhizhen;
    public XingyunPrizeTips xingyunPrizeTips;
    public Text taskTips;
    public Text luckDrawTimes;

    public GameObject phoneBtn;
    XingYunPrizeIcon prize = null;       //抽中的礼品
    private bool bAllowLuckDraw = false;

    [Space(10f)]
    public Image btnGray;
    public Text butTextGray;

    /// <summary>
    /// bInitData stays false while a server check on the chosen prize is pending. bInCircle is true
    /// during the spin and makes the close, draw and phone buttons do nothing.
    /// </summary>
    bool bInitData = false;
    bool bInCircle = false;

    public static Xingyunzhuangpan  GetInstance()
    {
        return instance;
    }

    public override void InitWindowOnStart()
    {
        base.InitWindowOnStart();
        EventTriggerListener.Get(closeBtn).onClick += CloseEvent;
        EventTriggerListener.Get(luckdrawBtn).onClick += LuckDrawEvent;
        EventTriggerListener.Get(phoneBtn).onClick += OpenUpdateTelPop;
    }

    public override void InitWindowOnEnable()
    {
        instance = this;
        taskTips.text = string.Empty;
        base.InitWindowOnEnable();
		UIPopManager.ShowWindow (WindowID.WindowID_MoneyView);
        detected();
    }

    void OnDisable()
    {
        instance = null;
    }

    void detected()
    {
        bAllowLuckDraw = GameSession.bAllowLuckDraw();

        if (bAllowLuckDraw)
        {
            InitData();
            btnGray.material = null;
            butTextGray.material = null;
        }
        else
        {
            btnGray.material = _setup.GetInstance().grayMaterial;
            butTextGray.material = _setup.GetInstance().grayMaterial;
        }

        RefreshTaskTips();
    }

    void RefreshTaskTips()
    {
        string taskTipsTemp = string.Empty; string luckDrawTimesTemp = "0";

        // The count maps to the remaining draws shown: 0 gives "5" and the free-draw text, n from
        // 1 to 4 gives 5 − n with that draw's task, and 5 gives "0". Any other value leaves an
        // empty tip and "0".
        switch (GameSession.GetLuckDrawTimes())
        {
            case 0:
                luckDrawTimesTemp = "5";
                taskTipsTemp = "每日首次转盘抽奖免费";
                break;
            default:break;
            case 1:
                taskTipsTemp = "第二次抽奖任务:进行2次无尽模式";
                luckDrawTimesTemp = "4";
                break;
            case 2:
                taskTipsTemp = "第三次抽奖任务:奔跑中获得1个宝箱";
                luckDrawTimesTemp = "3";
                break;
            case 3:
                taskTipsTemp = "第四次抽奖任务:成功通过1次副本";
                luckDrawTimesTemp = "2";
                break;
            case 4:
                taskTipsTemp = "第五次抽奖任务:复活1次";
                luckDrawTimesTemp = "1";
                break;
            case 5:
                taskTipsTemp = "请明天再来参加转盘抽奖活动哦:）";
                luckDrawTimesTemp = "0";
                break;
        }
        taskTips.text = taskTipsTemp;
        luckDrawTimes.text = luckDrawTimesTemp;
    }
    public override void HideWindow(System.Action action = null)
    {
        base.HideWindow(action);
        // The string overload of StopCoroutine only stops coroutines started by name, which is why
        // LuckDrawEvent starts the spin with a string.
        StopCoroutine("MoveZhiZhenIEnum");
    }

    void CloseEvent(GameObject sender)
    {
        if (bInCircle)
        {
            return;
        }
		UIPopManager.HidWindowById (WindowID.WindowID_MoneyView);
        DestroyWindow();
    }

    void InitData()
    {
        bInitData = false;
        prize = HeroLoader.GetXingYunPrizeIcon();
        // These three ids need a server request. bInitData stays false until Resoult is called;
        // every other prize is ready at once.
        if (prize.prize.itemId == 1260001||prize.prize.itemId==1260002||prize.prize.itemId==1260003)
        {
            LoginProxy.GetInstance().RequestLuckDraw(prize.prize.itemId.ToString());
        }
        else
        {
             bInitData=true;
        }
    }

    /// <summary>
    /// If the server rejects the prize, the first entry of xingYunPrizeIconList replaces it. In
    /// both cases the draw button becomes usable.
    /// </summary>
    public void Resoult(bool b)
    {
        if (!b)
        {
            prize = HeroLoader.xingYunPrizeIconList[0];
            Debug.Log("实物替换");
        }
        bInitData=true;
    }

    void LuckDrawEvent(GameObject sender)
    {
        if (!bAllowLuckDraw || bInCircle)
        {
            return;
        }
        if (prize==null)
        {
            InitData();
        }
        // A prize that is still waiting for Resoult blocks the draw, and the player must press
        // again later.
        if (!bInitData)
        {
            return;
        }
        // The count is increased before the spin, so the detected call after SavePrize shows the
        // next task's text.
        GameSession.AddLuckDrawTimes();
        StopCoroutine("MoveZhiZhenIEnum");
        StartCoroutine("MoveZhiZhenIEnum");
    }

    IEnumerator MoveZhiZhenIEnum()
    {
        bInCircle = true;
        yield return null;
        // Random.Range with ints returns 5 to 9 full turns. Example: a start at 30° with 7 turns
        // gives 30 + 2520 = 2550°.
        float fZ = zhizhen.localEulerAngles.z + 360 * Random.Range(5, 10);
        float tempZ = fZ;
        while (true)
        {
            // Each step moves a fraction deltaTime × 0.75 of the remaining gap. At deltaTime 0.02
            // from 2550 toward 90, the first step reaches 2550 − 2460 × 0.015 ≈ 2513.1, so the
            // pointer slows as it nears the target.
            tempZ = Mathf.Lerp(tempZ, prize.angle, Time.deltaTime * 0.75f);
            zhizhen.localEulerAngles = new Vector3(0f, 0f, tempZ);
            if (Mathf.Abs(tempZ - prize.angle) < 1f)
            {
                break;
            }
            yield return new WaitForFixedUpdate();
        }
        bInCircle = false;
        SavePrize();
    }

    void SavePrize()
    {
        GameSession.ProductItemCount(prize.prize);
        xingyunPrizeTips.ShowPrize(prize.prize.itemId, prize.prize.count);
        prize = null;
        // Clearing prize and calling detected chooses the next prize at once when another draw is
        // allowed.
        detected();
    }

    void OpenUpdateTelPop(GameObject sender)
    {
        if (bInCircle)
        {
            return ;
        }
		UIPopManager.ShowWindow(WindowID.WindowID_UpdateTel);
    }
}
