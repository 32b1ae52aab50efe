using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SiteMonitor.Tests
{
    /// <summary>
    /// Works the modal dialogs a test's own call opens: each step gets the next dialog shown, in
    /// turn. A dialog shown when no step is left is cancelled, so a test fails instead of hanging.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly Queue<Action<Form>> steps;
        private readonly Timer timer = new Timer { Interval = 50 };
        private Form last;
        private Exception error;

        /// <summary>
        /// The texts of the message boxes seen, in order.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public Ui(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            timer.Tick += delegate
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null || form == last)
                {
                    return;
                }
                last = form;
                var text = Field<string>(form, "msgbox_text");
                if (text != null)
                {
                    Messages.Add(text);
                }
                if (this.steps.Count == 0)
                {
                    form.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Run outside the tick, so that a dialog the step opens is worked in turn.
                var step = this.steps.Dequeue();
                form.BeginInvoke((Action)delegate
                {
                    try
                    {
                        step(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        form.DialogResult = DialogResult.Cancel;
                    }
                });
            };
            timer.Start();
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        public static T Field<T>(object target, string name)
        {
            var field = target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return field == null ? default(T) : (T)field.GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Pumps messages until the condition holds, for at most 20 seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Rethrows what a step threw.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
            if (error != null)
            {
                throw new InvalidOperationException("a dialog step failed", error);
            }
        }
    }
}
