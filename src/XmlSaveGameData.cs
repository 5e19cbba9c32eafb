/*
 * Holds the save in the static gameData and mirrors it to GameData.xml under
 * Application.persistentDataPath with XmlSerializer. setup must run before anything reads
 * gameData. It loads the file, or builds, initializes and saves new data when the file is missing
 * or _setup asks for a reset. Save rewrites the whole file on each call, because File.Create
 * truncates it.
 */
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// 游戏存档，以XML保存在persistentDataPath
/// </summary>
public static class XmlSaveGameData
{
    public static GameData gameData;

    private static string FilePath
    {
        get { return Path.Combine(Application.persistentDataPath, "GameData.xml"); }
    }

    /// <summary>
    /// 读取存档；没有存档或要求重置时，初始化一份新数据并保存
    /// </summary>
    public static void setup()
    {
        if (!File.Exists(FilePath) || _setup.GetInstance().ResetSaveData)
        {
            gameData = new GameData();
            gameData.InitData();
            Save();
            return;
        }
        using (FileStream stream = File.OpenRead(FilePath))
        {
            gameData = (GameData)new XmlSerializer(typeof(GameData)).Deserialize(stream);
        }
    }

    public static void Save()
    {
        using (FileStream stream = File.Create(FilePath))
        {
            new XmlSerializer(typeof(GameData)).Serialize(stream, gameData);
        }
    }
}
