// Stand-in for the maker's framework (VXNFramework.Animation.VXNStoryBoard), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Threading;
using VXNFramework.Async;

namespace VXNFramework.Animation
{
    /// <summary>Steps run in order off the UI thread; an action step waits for CallbackHandler().</summary>
    public class VXNStoryBoard
    {
        private List<Action> steps = new List<Action>();
        private readonly SemaphoreSlim callback = new SemaphoreSlim(0);

        public void AddInterval(int ms)
        {
            steps.Add(() => Thread.Sleep(ms));
        }

        public void Add(Action action)
        {
            steps.Add(() =>
            {
                action();
                callback.Wait();
            });
        }

        public void CallbackHandler()
        {
            callback.Release();
        }

        /// <summary>Plays the steps once on a background thread; the board keeps none of them.</summary>
        public void PlayWithDispose()
        {
            List<Action> playing = steps;
            steps = new List<Action>();
            VXNAsync.AsyncExecuter(() => playing.ForEach(step => step()));
        }
    }
}
