using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Raldafen.Controls;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: clicks, message boxes and the message loop, for
    /// the test classes that take these with `using static`.
    /// </summary>
    internal static class UiDriver
    {
        /// <summary>
        /// Runs the steps in order from a timer, which ticks in whatever message loop runs, the
        /// modal dialogs' too: a step returns true once it has done its part. Clicks that open a
        /// dialog are posted (Post), so that no step waits inside a dialog; a failed step or the
        /// deadline closes the dialogs, so that the loops they run under return.
        /// </summary>
        internal static void Drive(params Func<bool>[] steps)
        {
            int next = 0;
            Exception failure = s_posted = null;
            DateTime deadline = DateTime.Now.AddSeconds(90);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (next >= steps.Length || failure != null)
                    return;
                try
                {
                    if (steps[next]())
                        next++;
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (failure != null || s_posted != null || DateTime.Now > deadline)
                    CloseDialogs();
            };
            timer.Start();
            while (next < steps.Length && failure == null && DateTime.Now < deadline)
            {
                failure = s_posted;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            timer.Dispose();
            failure = failure ?? s_posted;
            string shown = string.Join("; ", Application.OpenForms.Cast<Form>().Where(f => f.Visible)
                .Select(f => f.Name + ": " + string.Join(" | ", All(f).OfType<Label>().Select(l => l.Text))));
            CloseDialogs();
            if (failure != null)
                throw failure;
            Assert.True(next == steps.Length, "the steps stopped at step " + next + " with " + shown);
        }

        private static Exception s_posted;

        private static void CloseDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                open.Close();
        }

        /// <summary>A step that runs the action from the message loop; what it throws fails Drive.</summary>
        internal static Func<bool> Post(Control owner, Action action)
        {
            return () =>
            {
                owner.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        s_posted = ex;
                    }
                }));
                return true;
            };
        }

        internal static void Post(Control c)
        {
            c.BeginInvoke((MethodInvoker)(() => Click(c)));
        }

        /// <summary>Mouse down, click and mouse up, in the order a left click raises them.</summary>
        internal static void Click(Control c)
        {
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, c.Height / 2, 0);
            Raise(c, "OnMouseDown", args);
            Raise(c, "OnClick", EventArgs.Empty);
            Raise(c, "OnMouseUp", args);
        }

        internal static void Raise(Control c, string method, EventArgs args)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(c, new object[] { args });
        }

        internal static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        internal static T Find<T>(Control root, string name = null) where T : Control
        {
            return All(root).OfType<T>().First(c => name == null || c.Name == name);
        }

        internal static T Shown<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>Answers the message box that shows text with its button named answer.</summary>
        internal static bool Answer(string text, string answer)
        {
            PPSMessageBox box = Shown<PPSMessageBox>();
            if (box == null)
                return false;
            Assert.Contains(All(box).OfType<PPSLabel>(), l => l.Text.Contains(text));
            if (answer == null)
                box.Close();
            else
                Click(All(box).OfType<PPSButton>().Single(b => b.Visible && b.Text == answer));
            return true;
        }

        internal static Func<bool> NoDialog()
        {
            return () => !Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal);
        }

        internal static Form Host(Control page)
        {
            Form host = new Form { ClientSize = new System.Drawing.Size(900, 600) };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            return host;
        }
    }
}
