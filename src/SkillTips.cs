using UnityEngine;

/// <summary>
/// 技能图标
/// </summary>
public class SkillTips : MonoBehaviour
{
    public int skillId;
}
