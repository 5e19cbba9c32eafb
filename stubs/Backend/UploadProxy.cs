// Stand-in for the game's back end (DK): the telephone upload and the lucky-wheel prize requests. Nothing goes over
// a network; a test sets `reachable`, the prize stock or a slow answer.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UploadProxy
{
    private static UploadProxy instance;

    /// <summary>When false, uploads fail as with no network.</summary>
    public bool reachable = true;
    /// <summary>The last number stored.</summary>
    public string telephone;

    public static UploadProxy GetInstance()
    {
        if (instance == null)
        {
            instance = new UploadProxy();
        }
        return instance;
    }

    public void DoUpdateTelephone(string tel, Action<WWW> onSuccess, Action onFail)
    {
        if (!reachable)
        {
            onFail();
            return;
        }
        telephone = tel;
        onSuccess(new WWW("telephone") { text = "success" });
    }
}

public class LoginProxy
{
    private static LoginProxy instance;

    /// <summary>Real-world prizes in stock, by item id; none at the start.</summary>
    public Dictionary<int, int> prizeStock = new Dictionary<int, int>();
    /// <summary>When true, an answer waits until Answer() sends it, as over a slow network.</summary>
    public bool slow;
    private Action answer;

    public static LoginProxy GetInstance()
    {
        if (instance == null)
        {
            instance = new LoginProxy();
        }
        return instance;
    }

    /// <summary>Asks for a real-world prize; granted while one is in stock.</summary>
    public void RequestLuckDraw(string itemId)
    {
        int id = int.Parse(itemId);
        int stock;
        bool granted = prizeStock.TryGetValue(id, out stock) && stock > 0;
        if (granted)
        {
            prizeStock[id] = stock - 1;
        }
        answer = () => Xingyunzhuangpan.GetInstance().Resoult(granted);
        if (!slow)
        {
            Answer();
        }
    }

    /// <summary>Sends the answer to the last request, if one waits.</summary>
    public void Answer()
    {
        Action waiting = answer;
        answer = null;
        if (waiting != null)
        {
            waiting();
        }
    }
}
