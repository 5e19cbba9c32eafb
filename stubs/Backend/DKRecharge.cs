// Stand-in for the game's back end (DK): the server's gift-bag promotions. Empty for a new player; a test sets them.
using System.Collections.Generic;

namespace DKPro
{
    public class DKKeyValue<TKey, TValue>
    {
        public TKey key;
        public TValue value;

        public DKKeyValue(TKey _key, TValue _value)
        {
            key = _key;
            value = _value;
        }
    }

    /// <summary>A gift bag's promotion: Expandstring4 is "OTHERSALES" or "DISCOUNTSALES".</summary>
    public class DKRecharge
    {
        public int id;
        public string Expandstring2;     //other-sales text
        public string Expandstring3;     //description
        public string Expandstring4;     //kind of promotion
        public string Expandstring5;     //name of the extra goods
        public string discountStr;
        public List<DKKeyValue<int, int>> deltaGoods = new List<DKKeyValue<int, int>>();
    }

    public class DKUpgradeGameSkill
    {
        public int id;
        public int Currentlevel;
    }

    public class RechargeBagController
    {
        /// <summary>Promotions by bag id.</summary>
        public Dictionary<int, DKRecharge> promotions = new Dictionary<int, DKRecharge>();

        public DKRecharge getModelById(int id)
        {
            DKRecharge recharge;
            promotions.TryGetValue(id, out recharge);
            return recharge;
        }
    }
}
