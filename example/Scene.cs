using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// The game's scene, as the host builds it: the windows' root, the start object and the score pop-ups.
    /// </summary>
    public static class Scene
    {
        public static _setup Build()
        {
            new GameObject("UI_Main");

            _setup setup = new GameObject("_setup").AddComponent<_setup>();
            setup.grayMaterial = new Material("gray");

            TiaoZiController tiaozi = new GameObject("TiaoZi").AddComponent<TiaoZiController>();
            tiaozi.tiaoziMin = Effect(tiaozi, "tiaozi10");
            tiaozi.tiaoziMidum = Effect(tiaozi, "tiaozi100");
            tiaozi.tiaoziMax = Effect(tiaozi, "tiaozi1000");
            tiaozi.tiaozi2000 = Effect(tiaozi, "tiaozi2000");
            tiaozi.tiaozi5000 = Effect(tiaozi, "tiaozi5000");
            return setup;
        }

        /// <summary>
        /// One score effect, inactive until a score shows it.
        /// </summary>
        private static TiaoZi_moyun Effect(TiaoZiController controller, string name)
        {
            GameObject effect = new GameObject(name);
            effect.SetActive(false);
            effect.transform.SetParent(controller.transform);
            TiaoZi_moyun tiaozi = effect.AddComponent<TiaoZi_moyun>();
            GameObject text = new GameObject("scoreText");
            text.transform.SetParent(effect.transform);
            tiaozi.scoreText = text.AddComponent<Text>();
            return tiaozi;
        }
    }
}
