// Stand-in for the billing SDK: every purchase answers unpaid (the failure callback). Only a test's own call sets
// `pays` to get the success callback.
using System;

public class AndroidSDKManagerRemote
{
    public bool pays = false;

    public void BuyAndroidItem(string itemId, int price, Action onSuccess, Action onFailure)
    {
        if (pays)
        {
            onSuccess();
        }
        else
        {
            onFailure();
        }
    }
}

public class SDKManager
{
    public static AndroidSDKManagerRemote instance = new AndroidSDKManagerRemote();
}
