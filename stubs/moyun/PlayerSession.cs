// Stand-in for the studio's moyun runner framework: PlayerSession keeps the callbacks the game registers, and the
// runner (here the example host or a test) raises them through the Do* members.
using System;

namespace moyun
{
    public class PlayerSession
    {
        private static PlayerSession instance;

        private Action doCountDownUI;
        private Action useItemGroupUI;
        private Action playGameUI;
        private Action<int> doTiaoZiEvent;

        public static PlayerSession GetInstance()
        {
            if (instance == null)
            {
                instance = new PlayerSession();
            }
            return instance;
        }

        public void SetDoCountDownUI(Action handler) { doCountDownUI = handler; }
        public void SetUseItemGroupUI(Action handler) { useItemGroupUI = handler; }
        public void SetPlayGameUI(Action handler) { playGameUI = handler; }
        public void SetDoTiaoZiEvent(Action<int> handler) { doTiaoZiEvent = handler; }

        /// <summary>The runner scored: shows the score pop-up.</summary>
        public void DoTiaoZi(int score) { doTiaoZiEvent(score); }
        /// <summary>The runner resumes after a pause: the countdown.</summary>
        public void DoCountDown() { doCountDownUI(); }
        /// <summary>The runner shows its item group.</summary>
        public void DoUseItemGroup() { useItemGroupUI(); }
        /// <summary>A run starts.</summary>
        public void DoPlayGame() { playGameUI(); }
    }
}
