// Stand-in for the moyun framework's scroll-flow selector item: it only holds what the game sets.
using UnityEngine;

public class Moyun_ScrollFlow_Item : MonoBehaviour
{
    public int order;
    public int type;     //1 角色  2 宠物
    public int itemId;
}
