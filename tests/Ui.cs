using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welvovel.Tests
{
    /// <summary>Drives WinForms under Xvfb: pumps messages and runs steps while a modal dialog is open.</summary>
    static class Ui
    {
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>Runs each step on a timer tick while showDialog blocks; returns its result. Dialogs still open
        /// 10 s after the last step are cancelled, so that the test fails instead of hanging.</summary>
        public static T WhileModal<T>(Func<T> showDialog, params Action[] steps)
        {
            var queue = new Queue<Action>(steps);
            var timer = new Timer { Interval = 300 };
            Exception failure = null;
            int idle = 0;
            timer.Tick += (s, e) =>
            {
                if (queue.Count == 0)
                {
                    if (++idle < 33) return;
                    timer.Stop();
                    var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList();
                    failure = failure ?? new Exception("still open after the last step: " + string.Join(", ", open.Select(f => f.Text)));
                    open.ForEach(f => f.DialogResult = DialogResult.Cancel);
                    return;
                }
                try { queue.Dequeue()(); }
                catch (Exception ex) { failure = failure ?? ex; }
            };
            timer.Start();
            T result = showDialog();
            timer.Stop();
            if (failure != null) throw new Exception("step failed", failure);
            return result;
        }
    }
}
