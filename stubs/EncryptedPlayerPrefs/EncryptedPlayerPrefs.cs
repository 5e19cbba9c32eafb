// Stand-in for the EncryptedPlayerPrefs plug-in: reads PlayerPrefs as they are (no encryption is written).
using UnityEngine;

public static class EncryptedPlayerPrefs
{
    public static int GetInt(string key)
    {
        return PlayerPrefs.GetInt(key);
    }
}
