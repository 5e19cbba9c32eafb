// Stand-in for the game's back end (DK): the module facade and the server's copy of the player — item counts, owned
// outfits and pets, skill levels. Everything is empty for a new player; a test sets what it needs.
using System;
using System.Collections.Generic;

public class Facade
{
    private static Facade instance;
    private Dictionary<Type, object> modules = new Dictionary<Type, object>();

    public static Facade getInstance()
    {
        if (instance == null)
        {
            instance = new Facade();
        }
        return instance;
    }

    public T GetModule<T>() where T : new()
    {
        object module;
        if (!modules.TryGetValue(typeof(T), out module))
        {
            module = new T();
            modules[typeof(T)] = module;
        }
        return (T)module;
    }
}

namespace HeroSpace
{
    /// <summary>The server's player record.</summary>
    public class DKSocialPlayer
    {
        /// <summary>The player signed in on this device; a new player is level 1.</summary>
        public static DKSocialPlayer SwitchPlayerInfo = new DKSocialPlayer();

        public string id = Guid.NewGuid().ToString("N");
        public string name = string.Empty;
        public int level = 1;
        public string registerTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        public int headIconId = 10;
    }

    public class UseItemController
    {
        /// <summary>Item counts by item id.</summary>
        public Dictionary<int, int> counts = new Dictionary<int, int>();

        public int getUseItemCountById(int itemId)
        {
            int count;
            counts.TryGetValue(itemId, out count);
            return count;
        }
    }

    public class UnlockModel
    {
        public int id;
        public int isUnlock;     //1 owned
    }

    public class ClothesController
    {
        public List<int> owned = new List<int>();

        public UnlockModel getModelById(int clothesId)
        {
            return new UnlockModel() { id = clothesId, isUnlock = owned.Contains(clothesId) ? 1 : 0 };
        }
    }

    public class PetController
    {
        public List<int> owned = new List<int>();

        public UnlockModel getModelById(int petId)
        {
            return new UnlockModel() { id = petId, isUnlock = owned.Contains(petId) ? 1 : 0 };
        }
    }

    public class UpgradeGameSkillSet
    {
        /// <summary>The server's skill levels.</summary>
        public static List<DKPro.DKUpgradeGameSkill> ContentList = new List<DKPro.DKUpgradeGameSkill>();
    }
}
