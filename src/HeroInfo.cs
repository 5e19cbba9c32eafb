using UnityEngine;

/// <summary>
/// 角色模型
/// </summary>
public class HeroInfo : MonoBehaviour
{
    public int clothesId;
}
