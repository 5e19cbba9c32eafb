/*
 * Bootstraps the game from a scene object. Awake publishes a static instance, so others can read
 * shared materials such as grayMaterial. Start then runs setup, which initialises the loaders,
 * save data, session and popup manager in order, and then normalises the saved try-play flags for
 * heroes and pets. setup also registers three UI callbacks with PlayerSession. On Android, Update
 * shows a quit confirmation when Escape is pressed; confirming saves the game data before
 * quitting.
 */
using UnityEngine;
using moyun;

public class _setup : MonoBehaviour
{

    private static _setup _instance = null;

    public string version = "2.0.0";

    public bool ResetSaveData = false;

    public Material grayMaterial;
    public Material frontEffectMaterial;

    public static _setup GetInstance()
    {
        return _instance;
    }
    void Awake()
    {
        // Assigned in Awake, so GetInstance returns this object to any Start or later call, but
        // null before this Awake has run.
        _instance = this;
    }


    // Use this for initialization  
    void Start()
    {
        setup();

    }

    // Update is called once per frame  
    void Update()
	{
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
				UIPopManager.ShowWindow(WindowID.WindowID_AlertBoxViewPop, new MessageBoxInfo() { content = "是否退出游戏？", btns = "确定|取消", callback = escapeCallback });
				return;
            }
        }
    }

	private void escapeCallback(int i, params object[] args) {
		// Index 0 is the first button in the "确定|取消" list. Only that choice saves and quits; any
		// other index just closes the box.
		if (i == 0) {
            XmlSaveGameData.Save();
            Application.Quit();
		}
	}

    /// <summary>  
    /// 初始化游戏数据  
    /// </summary>  
    void setup()
    {
        //初始化英雄类
        HeroLoader.setup();
        //初始化UI类
        UILoader.setup();
        //存储数据
        XmlSaveGameData.setup();
        //游戏主要数据
        GameSession.setup();

        UIPopManager.setup();

        // These checks read HeroLoader icon lists and XmlSaveGameData save lists, so they must run
        // after both setup calls above.
        TryPlayHeroCheck();
        TryPlayPetCheck();

        //设置倒数容器  
        moyun.PlayerSession.GetInstance().SetDoCountDownUI(showResumeTime);
        //设置道具容器  
        moyun.PlayerSession.GetInstance().SetUseItemGroupUI(showItemPowerup);
        //设置游戏容器  
        moyun.PlayerSession.GetInstance().SetPlayGameUI(showGameMenu);

        // Account initialisation runs only while the saved flag is still -1.
        if (XmlSaveGameData.gameData.isFirstSetpupForDataEye == -1)
        {
            //游戏初始化
            AccountManagerRemote a = AccountManager.getInstance();
            a.InitAccountManager();
        }
    }
    /// <summary>
    /// For each saved hero, an unlocked entry gets tryPlay -1. A locked entry with tryPlay 0 takes
    /// 1 if its matching ClothesIcon has tryPlay 1, and -1 otherwise. A locked entry with no
    /// matching icon, or with tryPlay already set, is left unchanged.
    /// </summary>
    private static void TryPlayHeroCheck()
    {
        foreach (SaveHeroInfo shi in XmlSaveGameData.gameData.saveHeroInfoList)
        {
            if (shi.unlock == 1)
            {
                shi.tryPlay = -1;
            }
            else
            {
                if (shi.tryPlay == 0)
                {
                    foreach (ClothesIcon ci in HeroLoader.clothesIconList)
                    {
                        if (ci.clothesId == shi.clothesId)
                        {
                            if (ci.tryPlay == 1)
                            {
                                shi.tryPlay = 1;
                            }
                            else
                            {
                                shi.tryPlay = -1;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Applies the same rules as TryPlayHeroCheck to saved pets, matched to PetIcon entries by
    /// petId.
    /// </summary>
    private static void TryPlayPetCheck()
    {
        foreach (SavePetInfo spi in XmlSaveGameData.gameData.savePetInfoList)
        {
            if (spi.unlock == 1)
            {
                spi.tryPlay = -1;
            }
            else
            {
                if (spi.tryPlay == 0)
                {
                    foreach (PetIcon pi in HeroLoader.petIconList)
                    {
                        if (pi.petId == spi.petId)
                        {
                            if (pi.tryPlay == 1)
                            {
                                spi.tryPlay = 1;
                            }
                            else
                            {
                                spi.tryPlay = -1;
                            }
                            break;
                        }
                    }
				}
			}
        }
	}

    void showResumeTime() 
    {
        GlobalEvent.Dispatch(ResumeTimeViewController.ResumeTimeViewEnum.ResumeTimeViewEnumShow);
    }

    void showItemPowerup()
    {
        GlobalEvent.Dispatch(ItemPowerUpViewController.ItemPowerUpViewEnum.ItemPowerUpViewShow);
    }

    void showGameMenu()
    {
        UIPopManager.ShowWindow(WindowID.WindowID_GameMainMenu);
    }

}
