// Stand-in for the analytics SDK: records each event and writes it with Debug.Log; nothing is sent.
using System.Collections.Generic;
using UnityEngine;

public class AccountManagerRemote
{
    public List<string> events = new List<string>();

    private void Record(string evt)
    {
        events.Add(evt);
        Debug.Log("[analytics] " + evt);
    }

    public void InitAccountManager() { Record("InitAccountManager"); }
    public void AccountPopBag(string name) { Record("AccountPopBag " + name); }
    public void AccountBtn(string name) { Record("AccountBtn " + name); }

    public void AccountBagBuySuccess(Dictionary<string, string> kv)
    {
        foreach (KeyValuePair<string, string> pair in kv)
        {
            Record("AccountBagBuySuccess " + pair.Key + "=" + pair.Value);
        }
    }
}

public class AccountManager
{
    private static AccountManagerRemote instance;

    public static AccountManagerRemote getInstance()
    {
        if (instance == null)
        {
            instance = new AccountManagerRemote();
        }
        return instance;
    }
}
