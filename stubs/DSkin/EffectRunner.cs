// Part of the stand-in for the DSkin UI library: runs DoEffect ticks on the UI thread.
using System;
using System.Windows.Forms;

namespace DSkin
{
    /// <summary>Calls tick on a UI-thread timer until it returns false; several may run at once.</summary>
    internal static class EffectRunner
    {
        public static void Start(Func<bool> tick, int intervalMs = 15)
        {
            var timer = new Timer { Interval = Math.Max(1, intervalMs) };
            timer.Tick += (s, e) =>
            {
                bool more;
                try { more = tick(); }
                catch { timer.Stop(); timer.Dispose(); throw; }
                if (!more) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }
    }
}
