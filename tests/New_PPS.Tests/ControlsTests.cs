/*
 * Shows the message boxes, the wait forms, a numeric up-down grid column and the language texts,
 * and checks what each displays and returns. Modal dialogs are driven by WhileShown: a WinForms
 * timer started before show() ticks inside the dialog's message loop, finds the visible form and
 * runs the test's action on it, and the click that action makes ends the dialog so show() returns
 * its result. The grid column is driven by Enter, which edits the first cell, commits the value by
 * moving to the second row and closes any prompt that appears meanwhile.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The shared dialogs and controls of RaldafenControls and the language texts, run under Mono and Xvfb.
    /// A dialog is driven from a timer on the test's own thread: it ticks inside the dialog's
    /// modal loop and presses the button the way a mouse click does.
    /// </summary>
    public class ControlsTests
    {
        /// <summary>
        /// Runs show() and, once a form of type TForm is visible, hands it to act.
        /// </summary>
        private static T WhileShown<TForm, T>(Func<T> show, Action<TForm> act) where TForm : Form
        {
            // An exception from act is kept here and rethrown on the test's thread after show()
            // returns; closing the form first is what lets show() return.
            Exception failure = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    // At 50 ms a tick, 200 ticks give the form about ten seconds to appear before
                    // polling stops.
                    if (++ticks > 200) timer.Stop();
                    return;
                }
                // Stopped before act so act runs only once, even if the form stays open during or
                // after it.
                timer.Stop();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    form.Close();
                }
            };
            timer.Start();
            T result = show();
            timer.Dispose();
            if (failure != null) throw failure;
            return result;
        }

        private static PPSButton Button(Form form, string text)
        {
            // Single fails the test when no visible button, or more than one, carries the text, so
            // a bare call checks that exactly one such button exists.
            return form.Controls.OfType<PPSButton>().Single(b => b.Visible && b.Text == text);
        }

        private static void AssertShows(Form form, string caption, string message)
        {
            Assert.Equal(caption, form.Text);
            Assert.Contains(form.Controls.OfType<PPSLabel>(), l => l.Text == message);
        }

        [Fact]
        public void Question_ShowsItsTextAndReturnsNoForTheNoButton()
        {
            DialogResult result = WhileShown<PPSMessageBox, DialogResult>(
                () => PPSMessageBox.Question("Delete zone \"Z1\"?"),
                form =>
                {
                    AssertShows(form, LKeyU4.P_2_QuestionCaption, "Delete zone \"Z1\"?");
                    Button(form, LKeyU4.P_70_Yes);
                    Click(Button(form, LKeyU4.P_71_No));
                });
            Assert.Equal(DialogResult.No, result);
        }

        [Fact]
        public void MutilQuestion_ReturnsYesForItsFirstChoice()
        {
            DialogResult result = WhileShown<PPSMessageBox, DialogResult>(
                () => PPSMessageBox.MutilQuestion("A profile named \"P\" already exists.", "Overwrite", "Make New", "Cancel"),
                form =>
                {
                    AssertShows(form, LKeyU4.P_2_QuestionCaption, "A profile named \"P\" already exists.");
                    Button(form, "Make New");
                    Button(form, "Cancel");
                    Click(Button(form, "Overwrite"));
                });
            Assert.Equal(DialogResult.Yes, result);
        }

        [Fact]
        public void PromptInfo_ShowsItsTextUntilOkIsPressed()
        {
            // PromptInfo returns nothing, so the lambda returns true to give show() a value;
            // reaching the assertion means the box was closed.
            bool shown = WhileShown<PPSMessageBox, bool>(
                () => { PPSMessageBox.PromptInfo("No device is connected."); return true; },
                form =>
                {
                    AssertShows(form, "Prompt", "No device is connected.");
                    Click(Button(form, LKeyU4.P_61_Confirm));
                });
            Assert.True(shown);
        }

        /// <summary>
        /// Public, because the wait forms are handed it through GetMethod(string), which finds
        /// public methods only, and invoke it on this instance.
        /// </summary>
        public int Sum(int a, int b)
        {
            return a + b;
        }

        [Fact]
        public void WaitForm_RunsItsWorkAndReturnsTheResult()
        {
            // The arguments 2 and 3 reach Sum through reflection, so the result comes back boxed
            // as 5.
            object result = WaitForm.WaitShown(GetType().GetMethod("Sum"), new object[] { 2, 3 }, "Please wait", "Working", this);
            Assert.Equal(5, result);
        }

        [Fact]
        public void WinWaitForm_RunsItsWorkAndReturnsTheResult()
        {
            Controls.WinWaitForm wait = new Controls.WinWaitForm(50, true);
            wait.setmethod(GetType().GetMethod("Sum"), new object[] { 4, 5 }, this);
            wait.setText("Please wait", "Preparing the data...");
            // Result holds the invoked method's return, 4 + 5 = 9.
            Assert.Equal(DialogResult.OK, wait.ShowDialog());
            Assert.Equal(9, wait.Result);
        }

        /// <summary>
        /// Types text into the cell's editor and ends the edit, closing the range prompt if one
        /// shows. Xvfb has no window manager to hand the editor the focus, so its arrival is
        /// raised as the grid's focus change would.
        /// </summary>
        private static void Enter(PPSDataGridView dgv, string text)
        {
            // Editing starts on the first row's cell; moving to the second row later is what
            // commits the value.
            dgv.CurrentCell = dgv.Rows[0].Cells[0];
            // BeginEdit(true) selects all of the cell's text and returns false if no editor could
            // start.
            Assert.True(dgv.BeginEdit(true));
            NumericUpDownEditingControl editor = Assert.IsType<NumericUpDownEditingControl>(dgv.EditingControl);
            Raise(editor, "OnGotFocus", EventArgs.Empty);
            // What typing does: the text goes into the box inside the up-down control.
            editor.Controls.OfType<TextBox>().Single().Text = text;
            // A message box opened during EndEdit runs its own loop; this timer ticks there and
            // closes every open box so EndEdit can return.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (PPSMessageBox box in Application.OpenForms.OfType<PPSMessageBox>().ToList())
                    box.Close();
            };
            closer.Start();
            dgv.EndEdit();
            // Leaving the row pushes the edited value into the DataTable row.
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            closer.Dispose();
        }

        [Fact]
        public void NumericUpDownColumn_TakesAValueInRangeAndRejectsOneOutOfRange()
        {
            DataTable table = new DataTable("tabEncryptionKeyList");
            table.Columns.Add("CKR", typeof(int));
            table.Rows.Add(10);
            table.Rows.Add(20);
            using (Form form = new Form())
            {
                // With AutoGenerateColumns off, the grid's only column is the NumericUpDownColumn
                // bound to CKR.
                PPSDataGridView dgv = new PPSDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };
                NumericUpDownColumn column = new NumericUpDownColumn { DataPropertyName = "CKR", Increment = 1 };
                // One range, 0 to 4095: 100 lies inside it and 5000 does not.
                column.RangeMap = new System.Collections.Generic.Dictionary<decimal, decimal> { { 0, 4095 } };
                dgv.Columns.Add(column);
                form.Controls.Add(dgv);
                form.Show();
                dgv.DataSource = table;

                Enter(dgv, "100");
                Assert.Equal(100, table.Rows[0]["CKR"]);
                Enter(dgv, "5000");
                // The rejected 5000 leaves the stored 100 in place.
                Assert.Equal(100, table.Rows[0]["CKR"]);
            }
        }

        [Fact]
        public void LKeyU4_HasATextForEveryKey()
        {
            PropertyInfo[] keys = typeof(LKeyU4).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            // At least 152 keys, so losing the resource's texts fails here instead of passing on
            // an empty list.
            Assert.True(keys.Length >= 152);
            foreach (PropertyInfo key in keys)
            {
                // Static properties are read with a null target.
                string text = (string)key.GetValue(null);
                Assert.False(string.IsNullOrWhiteSpace(text), key.Name);
                // Texts with placeholders are string.Format patterns of at most five arguments.
                string.Format(text, 1, 2, 3, 4, 5);
            }
        }
    }
}
