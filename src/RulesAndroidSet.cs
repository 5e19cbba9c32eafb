/*
 * Maps pop-up rules to windows through one static instance whose dictionary starts empty.
 * HasPopUIRule checks that shared instance. PopABagView removes the rule before it shows the
 * window, so each rule shows only once. A rule that is not present throws KeyNotFoundException at
 * lookup.
 */
using System.Collections.Generic;

/// <summary>
/// 渠道的弹框规则：每条规则弹出一个礼包窗口，本渠道没有设置规则
/// </summary>
public class RulesAndroidSet
{
    public static RulesAndroidSet RuleSet = new RulesAndroidSet();

    /// <summary>
    /// 规则 → 要弹出的礼包窗口
    /// </summary>
    public Dictionary<PopUIRules, WindowID> rules = new Dictionary<PopUIRules, WindowID>();

    public static bool HasPopUIRule(PopUIRules rule)
    {
        return RuleSet.rules.ContainsKey(rule);
    }

    /// <summary>
    /// 弹出规则的礼包窗口，规则只用一次
    /// </summary>
    public void PopABagView(PopUIRules rule)
    {
        WindowID id = rules[rule];
        rules.Remove(rule);
        UIPopManager.ShowWindow(id);
    }
}
