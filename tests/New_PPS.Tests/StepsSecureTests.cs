/*
 * Tests the secure page's key list, its KMF system list and the EKF key import, answering the
 * dialogs they open through Drive. Yes, Close and PickFile look for their dialog and return false
 * while it is not up yet, so Drive calls them again on its next tick. After the dialogs, the page
 * is saved with Leave and the profile's tables are checked.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.SecureSetting;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>The "Secure Setting" step: encryption keys, their EKF import and the KMF systems.</summary>
    public partial class StepsTests
    {
        /// <summary>Answers the question box with Yes.</summary>
        private static bool Yes(string text)
        {
            // No box yet: false makes Drive try again on the next tick.
            PPSMessageBox box = Shown<PPSMessageBox>();
            if (box == null)
                return false;
            Assert.Contains(All(box).OfType<Label>(), l => l.Text.Contains(text));
            // Clicks the one visible button whose text is the Yes string; Single fails unless
            // exactly one matches.
            Click(All(box).OfType<PPSButton>().Single(b => b.Visible && b.Text == LKeyU4.P_70_Yes));
            return true;
        }

        /// <summary>Closes the plain message box (Mono draws its text) that has the caption.</summary>
        private static bool Close(string caption)
        {
            // Found among visible open forms by its type name, MessageBoxForm; only the caption is
            // checked.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
            if (box == null)
                return false;
            Assert.Equal(caption, box.Text);
            box.Close();
            return true;
        }

        /// <summary>Selects the grid's last row and deletes it with the list's Delete button.</summary>
        private static void DeleteLast(Control list)
        {
            PPSDataGridView grid = Find<PPSDataGridView>(list, "dgv");
            grid.ClearSelection();
            // Only the last row is left selected, so Delete removes the row added last.
            grid.Rows[grid.RowCount - 1].Selected = true;
            Button delete = Find<Button>(list, "button_delete");
            // Delete opens a modal confirmation; Drive answers it with Yes from its timer while
            // PerformClick waits.
            Drive(() => delete.PerformClick(), () => Yes(LKeyU4.P_12_QueryDelete));
        }

        [Fact]
        public void Secure_AddsAndDeletesKeysAndKmfSystemsAndRefusesABadKmfAddress()
        {
            BasePageControl page = Open("Secure Setting");
            Check(page, "checkBoxControl_PeriodicKeyfailAlertTone").Checked = true;
            Combo(page, "comboBoxControl_DisplayOnChannelChange").SelectedIndex = 1;

            Control keys = Find<EncryptionKeyControl>(page, "encryptionKeyControl1");
            PPSDataGridView keyGrid = Find<PPSDataGridView>(keys, "dgv");
            // Two keys added and one deleted leave one row more than before.
            int before = keyGrid.RowCount;
            Find<Button>(keys, "button_add").PerformClick();
            Find<Button>(keys, "button_add").PerformClick();
            DeleteLast(keys);
            Assert.Equal(before + 1, keyGrid.RowCount);

            Control kmf = Find<KMFSystemList>(page, "kmfSystemList1");
            PPSDataGridView kmfGrid = Find<PPSDataGridView>(kmf, "dgv");
            Find<Button>(kmf, "button_add").PerformClick();
            Find<Button>(kmf, "button_add").PerformClick();
            DeleteLast(kmf);
            Form dialog = null;
            // Clicking the KMF setting cell of the first row opens its dialog modally; the later
            // steps run inside that dialog's loop.
            Drive(() => Raise(kmfGrid, "OnCellClick", new DataGridViewCellEventArgs(kmfGrid.Columns["Column_KMFSetting"].Index, 0)),
                () => (dialog = Shown<KMFSystemControlForm>()) != null,
                () =>
                {
                    // 300 is outside 0 to 255 for an address part, so the address is refused and
                    // the dialog stays open.
                    Find<ParameterTextBoxControl>(dialog, "textBoxControl_KMFIPAddress").SettingTextBox.Text = "10.0.0.300";
                    // OK is posted rather than clicked, so this step returns first; the next
                    // step's Prompt then closes the refusal box it opens.
                    dialog.BeginInvoke((MethodInvoker)(() => Click(Find<PPSButton>(dialog, "btnOk"))));
                    return true;
                },
                () => Prompt("KMF IP Address is NOT correct"),
                () =>
                {
                    // A valid address and port 5000 are accepted, and the dialog closes.
                    Find<ParameterTextBoxControl>(dialog, "textBoxControl_KMFIPAddress").SettingTextBox.Text = "10.0.0.30";
                    Number(dialog, "numbericUpDownControl_KMFUDPPort").Value = 5000;
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () => Shown<KMFSystemControlForm>() == null);
            // The first row's setting cell shows the accepted address.
            Assert.Contains("10.0.0.30", kmfGrid.Rows[0].Cells["Column_KMFSetting"].Value.ToString());
            Leave(page);

            SQLiteDataBase db = new SQLiteDataBase(m_profile);
            Assert.Equal(new[] { 1, 1 }, new[] { "PeriodicKeyfailAlert", "DisplayOnChannelChange" }.Select(c => Convert.ToInt32(Stored("tabEncryptionSetting")[c])));
            DataTable keyList = db.GetTableByName("tabEncryptionKeyList");
            Assert.Equal(before + 1, keyList.Rows.Count);
            // Each stored key has its own CKR: the count of distinct values equals the row count.
            Assert.Equal(keyList.Rows.Count, keyList.Rows.Cast<DataRow>().Select(r => r["CKR"].ToString()).Distinct().Count());
            // Single fails unless exactly one OTAR connection row is stored, the system left after
            // the delete.
            DataRow system = db.GetTableByName("tabOTARConnectionSetting").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { "10.0.0.30", "5000", "64414" }, new[] { "KMFIPAddr", "KMFUDPPort", "SubscriberOTARPort" }.Select(c => system[c].ToString()));
            // The feature control row carries the same ID as the connection row.
            Assert.Equal(system["ID"].ToString(), db.GetTableByName("tabOTARFeatureControlSetting").Rows.Cast<DataRow>().Single()["ID"].ToString());
        }

        /// <summary>A RadioReference import made on this step runs the step's init again.</summary>
        [Fact]
        public void Secure_InitAgain_LoadsTheLists()
        {
            BasePageControl page = Open("Secure Setting");
            PPSDataGridView keyGrid = Find<PPSDataGridView>(Find<EncryptionKeyControl>(page, "encryptionKeyControl1"), "dgv");
            int keys = keyGrid.RowCount;
            // Running init a second time must not load the lists' rows again on top: the row count
            // stays the same.
            page.init();
            Assert.Equal(keys, keyGrid.RowCount);
        }

        [Fact]
        public void SecureEkfImport_RefusesAWrongPasswordThenReplacesTheKeys()
        {
            string text = Path.Combine(Path.GetTempPath(), "steps-keys.txt");
            string ekf = Path.Combine(Path.GetTempPath(), "steps-keys.ekf");
            // A key table as text, made of a table name line, a header and three keys, one of them
            // with KeyType 1.
            File.WriteAllText(text, "tabEncryptionKey\nKeyType,CKRID,KeyID,KeyAlias\n0,7,1A,Patrol\n1,8,1B,Master\n0,9,FF,Fire\n");
            // Converted to an EKF file with an administrator password and an operator password,
            // valid until 30 days after today.
            Assert.True(EKFFileConverter.SaveEKFFile(Security.Security_true, DateTime.Today.AddDays(30), "admin1", "oper1", text, ekf));

            BasePageControl page = Open("Secure Setting");
            Control keys = Find<EncryptionKeyControl>(page, "encryptionKeyControl1");
            PPSDataGridView grid = Find<PPSDataGridView>(keys, "dgv");
            int before = grid.RowCount;
            Button import = Find<Button>(keys, "button_ImportEDK");
            // The first pass uses the administrator's password as operator and must fail; the
            // second pass uses the operator's password and imports.
            foreach (string password in new[] { "admin1", "oper1" })
            {
                Form dialog = null;
                Drive(() => import.PerformClick(),
                    () => PickFile(ekf),
                    () => (dialog = Shown<EKFPwdConfirmForm>()) != null,
                    () =>
                    {
                        // Operator is chosen in both passes; only the password changes.
                        Find<RadioButton>(dialog, "RadioOperator").Checked = true;
                        Find<TextBox>(dialog, "tbxPassword").Text = password;
                        Find<Button>(dialog, "button1").PerformClick();
                        return true;
                    },
                    // The administrator's password does not open the file as an operator.
                    () => password == "oper1" || Close("Error"),
                    () => Shown<EKFPwdConfirmForm>() == null);
                if (password == "admin1")
                    Assert.Equal(before, grid.RowCount);
            }
            Leave(page);

            DataTable keyList = new SQLiteDataBase(m_profile).GetTableByName("tabEncryptionKeyList");
            // The import replaces the keys: only the two KeyType 0 entries remain, with key ids
            // read as hex, 1A as 26 and FF as 255.
            Assert.Equal(new[] { "Patrol:7:26", "Fire:9:255" },
                keyList.Rows.Cast<DataRow>().Select(r => r["KeyAlias"] + ":" + r["CKR"] + ":" + r["KeyID"]));
            File.Delete(text);
            File.Delete(ekf);
        }
    }
}
