/*
 * Opens the Radio Reference import window and relays its import and closing events to this
 * object's subscribers. start() runs in stages. When the offline data folder is missing, it first
 * unpacks a bundled OffLine.zip through a wait dialog that calls unzipOffLine by reflection. Then,
 * if no form exists yet, it asks the user to log in or switches the shared controller to offline
 * mode. Finally it creates or reuses the form, wires its events to the private relay methods and
 * shows it. The instance from Instance() holds the form between calls, so later calls to start
 * reuse it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace RadioReference
{
    using Raldafen.PPSLog;
    using System.IO;
    using RadioReference.ServiceReference;
    using Ionic.Zip;
    using Controls;
    using System.Reflection;
    using Raldafen.Controls;

    public class RadioReferenceStarter
    {
        /// <summary>
        /// Lazily created on the first Instance() call and returned unchanged after that; the
        /// private constructor stops other code from creating a second object.
        /// </summary>
        private static RadioReferenceStarter instance = null;
        public static RadioReferenceStarter Instance()
        {
            if (instance == null)
            {
                instance = new RadioReferenceStarter();
            }
            return instance;
        }

        /// <summary>
        /// Backing delegate for the agency event; null means nobody has subscribed.
        /// </summary>
        private AgencyImportEvent agencyImportHandler = null;
        public event AgencyImportEvent AgencyImportEventHandler
        {

            add
            {
                // Takes a snapshot, builds the combined list, and CompareExchange stores it only
                // if the field still equals the snapshot. Otherwise tmp receives the newer value
                // and the loop retries, so a concurrent add or remove is not overwritten.
                AgencyImportEvent tmp = agencyImportHandler;
                AgencyImportEvent oldtmp;
                do
                {
                    oldtmp = tmp;
                    AgencyImportEvent newtmp = (AgencyImportEvent)Delegate.Combine(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<AgencyImportEvent>(ref agencyImportHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }
            remove
            {
                AgencyImportEvent tmp = agencyImportHandler;
                AgencyImportEvent oldtmp;
                do
                {
                    oldtmp = tmp;
                    // Delegate.Remove drops the last matching occurrence of value and leaves the
                    // list unchanged when value is absent; removing the only handler leaves null.
                    AgencyImportEvent newtmp = (AgencyImportEvent)Delegate.Remove(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<AgencyImportEvent>(ref agencyImportHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }

        }
        /// <summary>
        /// Same compare-and-swap add/remove scheme as the agency event, for conventional imports.
        /// </summary>
        private ConventionalImportEvent conventionalImportHandler = null;
        public event ConventionalImportEvent ConventionalImportEventHandler
        {

            add
            {
                ConventionalImportEvent tmp = conventionalImportHandler;
                ConventionalImportEvent oldtmp;
                do
                {
                    oldtmp = tmp;
                    ConventionalImportEvent newtmp = (ConventionalImportEvent)Delegate.Combine(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<ConventionalImportEvent>(ref conventionalImportHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }
            remove
            {
                ConventionalImportEvent tmp = conventionalImportHandler;
                ConventionalImportEvent oldtmp;
                do
                {
                    oldtmp = tmp;
                    ConventionalImportEvent newtmp = (ConventionalImportEvent)Delegate.Remove(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<ConventionalImportEvent>(ref conventionalImportHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }

        }
        /// <summary>
        /// Same compare-and-swap scheme again, for trunking imports.
        /// </summary>
        private TrunkingImportEvent trunkingImportHandler = null;
        public event TrunkingImportEvent trunkingImportEventHandler
        {

            add
            {
                TrunkingImportEvent tmp = trunkingImportHandler;
                TrunkingImportEvent oldtmp;
                do
                {
                    oldtmp = tmp;
                    TrunkingImportEvent newtmp = (TrunkingImportEvent)Delegate.Combine(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<TrunkingImportEvent>(ref trunkingImportHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }
            remove
            {
                TrunkingImportEvent tmp = trunkingImportHandler;
                TrunkingImportEvent oldtmp;
                do
                {
                    oldtmp = tmp;
                    TrunkingImportEvent newtmp = (TrunkingImportEvent)Delegate.Remove(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<TrunkingImportEvent>(ref trunkingImportHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }

        }
        /// <summary>
        /// Raised from the form's FormClosing event rather than FormClosed, so subscribers run
        /// while the form is still closing and receive FormClosingEventArgs.
        /// </summary>
        private FormClosingEventHandler FormClosedEventHandler= null;
        public event FormClosingEventHandler FormClosed
        {

            add
            {
                FormClosingEventHandler tmp = FormClosedEventHandler;
                FormClosingEventHandler oldtmp;
                do
                {
                    oldtmp = tmp;
                    FormClosingEventHandler newtmp = (FormClosingEventHandler)Delegate.Combine(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<FormClosingEventHandler>(ref FormClosedEventHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }
            remove
            {
                FormClosingEventHandler tmp = FormClosedEventHandler;
                FormClosingEventHandler oldtmp;
                do
                {
                    oldtmp = tmp;
                    FormClosingEventHandler newtmp = (FormClosingEventHandler)Delegate.Remove(oldtmp, value);
                    tmp = System.Threading.Interlocked.CompareExchange<FormClosingEventHandler>(ref FormClosedEventHandler, newtmp, oldtmp);
                } while (tmp != oldtmp);
            }

        }

        /// <summary>
        /// Kept across calls to start, so the login prompt and event wiring below happen only while
        /// this is null.
        /// </summary>
        private RadioReferenceForm m_referenceForm = null;
        private RadioReferenceStarter()
        {

        }

        /// <summary>
        /// Returns true only when the form is shown. It returns false when the user declines the
        /// unzip prompt, cancels login, or the form is already visible. onlyP25T only takes effect
        /// when the form is first created; later calls reuse the existing form whatever value they
        /// pass.
        /// </summary>
        public bool start( bool onlyP25T = false)
        {
           
            //unzip offline
            if (!Directory.Exists(RadioReferenceController.Instance().offlineDataDir))
            {
                // Built the same way as in unzipOffLine; both must point at the same file. If the
                // zip is absent, start carries on without preparing offline data.
                string offLineZip = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "OffLine.zip";
                if (File.Exists(offLineZip))
                {
                    // Only an OK answer runs the extraction; any other answer returns false before
                    // touching the form.
                    if (PPSMessageBox.Question("This is your first time using the \"Import Radio Reference\" feature and it will take few minutes to prepare the data. Do you want to continue?")== System.Windows.Forms.DialogResult.OK)
                    {
                        WinWaitForm winWaitForm = new WinWaitForm(50, true);
                        // The lookup is by name, so unzipOffLine must stay public with this exact
                        // name and no parameters for the wait dialog to find it.
                        MethodInfo method = this.GetType().GetMethod("unzipOffLine");
                        winWaitForm.setmethod(method, null,this);
                        winWaitForm.setText("Preparing", "Preparing the data...");
                        winWaitForm.ShowDialog();
                    }else
                    {
                        return false;
                    }
                }
            }
            //If the form exist
            if (m_referenceForm != null && m_referenceForm.Visible)
            {
                // Reached when the form is already on screen: tell the user, then move the form to
                // the middle of the screen under the cursor.
                PPSMessageBox.PromptInfo("It has been opened");

                m_referenceForm.StartPosition = FormStartPosition.CenterScreen;
                m_referenceForm.WindowState = FormWindowState.Normal;
                m_referenceForm.Hide();
                Screen screen = Screen.FromPoint(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y));
                // For example, a screen at X 1920 that is 1920 by 1080 and an 800 by 600 form give
                // X = 1920 + 560 = 2480 and Y = (1080 - 600) / 2 = 240; the Y term uses only the
                // screen height.
                m_referenceForm.Location = new System.Drawing.Point(screen.Bounds.Location.X + (screen.Bounds.Width - m_referenceForm.Width) / 2, (screen.Bounds.Height - m_referenceForm.Height) / 2);
                m_referenceForm.Show();
                return false;
            }
            if (m_referenceForm == null)
            {
                // Login runs only before the form first exists. Cancel aborts start, No switches
                // the controller to offline, and any other result continues online.
                if (RadioReferenceController.Instance().networkConnect)
                {
                   RadioReferenceLoginForm loginForm = new RadioReferenceLoginForm();
                   DialogResult logResult= loginForm.ShowDialog();
                    if (logResult == DialogResult.Cancel)
                    {
                        return false;
                    }else if (logResult== DialogResult.No)
                    {
                        RadioReferenceController.Instance().setOffLine(true);
                    }
                }
                else
                {
                    // Without a network connection, offline mode is forced and the user is only
                    // informed, not asked.
                    RadioReferenceController.Instance().setOffLine(true);
                    PPSMessageBox.PromptInfo("No internet connection, offline data will be used.");
                }

            }
            //create a new form
            if (m_referenceForm == null)
            {
                // The three import subscriptions are added only here, at creation, so calling
                // start again on the same form does not add duplicate relays.
                m_referenceForm = new RadioReferenceForm("Gx", onlyP25T, false);
                
                m_referenceForm.AgencyImportEventHandler += new AgencyImportEvent(referenceForm_AgencyImportEventHandler);
                m_referenceForm.ConventionalImportEventHandler += new ConventionalImportEvent(referenceForm_ConventionalImportEventHandler);
                m_referenceForm.trunkingImportEventHandler += new TrunkingImportEvent(referenceForm_trunkingImportEventHandler);
            }
            else if(m_referenceForm.Visible) {
                
                PPSMessageBox.PromptInfo("It has been opened");
                return false;
            }

            


            // Removing before adding keeps exactly one FormClosing subscription however many times
            // start reuses the form; removing a handler that is not subscribed does nothing.
            m_referenceForm.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(m_referenceForm_FormClosed);
            m_referenceForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(m_referenceForm_FormClosed);

            m_referenceForm.StartPosition = FormStartPosition.CenterScreen;
            // Hide followed by Show displays the form, modelessly, with the centred start position
            // set just above.
            m_referenceForm.Hide();
            m_referenceForm.Show();
            return true;
        }

        /// <summary>
        /// Passes the form's sender and FormClosingEventArgs through unchanged to FormClosed
        /// subscribers, so any change they make to the args reaches the closing form.
        /// </summary>
        private void m_referenceForm_FormClosed(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if(FormClosedEventHandler != null)
            {
                FormClosedEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards the form's trunking import unchanged to this object's subscribers; with none,
        /// the import is dropped silently.
        /// </summary>
        private void referenceForm_trunkingImportEventHandler(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, bool createZoneKnob,bool IsImportPublic)
        {
            if (trunkingImportHandler != null)
            {
                trunkingImportHandler(sid, trs, SiteFreqMap, catGroupMap, createZoneKnob, IsImportPublic);
            }
        }

        /// <summary>
        /// Forwards a conventional import to subscribers; with none, nothing happens.
        /// </summary>
        private void referenceForm_ConventionalImportEventHandler(cat cat, List<freq> freqList, bool createZoneKnob)
        {
            if (conventionalImportHandler != null)
            {
                conventionalImportHandler(cat, freqList, createZoneKnob);
            }
        }

        /// <summary>
        /// Forwards an agency import to subscribers; with none, nothing happens.
        /// </summary>
        private void referenceForm_AgencyImportEventHandler(AgencyInfo aInfo, List<freq> freqList, bool createZoneKnob)
        {
            if (agencyImportHandler != null)
            {
                agencyImportHandler(aInfo, freqList, createZoneKnob);
            }
        }

        /// <summary>
        /// Called through reflection from the wait dialog in start. Failures are logged and
        /// swallowed, so start continues whether or not extraction succeeded.
        /// </summary>
        public void unzipOffLine()
        {
            string offLineZip = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "OffLine.zip";
            try
            {
                Log.debug("get unzipOffLine start");
                // TrimEnd removes a trailing separator so that GetDirectoryName yields the parent
                // of the data folder, not the folder itself. For example, C:\App\OffLine\ becomes
                // C:\App\OffLine and then C:\App. Entries are therefore extracted relative to that
                // parent.
                String folder = System.IO.Path.GetDirectoryName(RadioReferenceController.Instance().offlineDataDir.TrimEnd(System.IO.Path.DirectorySeparatorChar));
                using (ZipFile zip = new ZipFile(offLineZip))
                {
                    // ExtractAll writes every entry under folder, keeping the directory paths
                    // stored in the archive.
                    zip.ExtractAll(folder);
                };



                Log.debug("get unzipOffLine end");
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
            };

        }


    }
 
}
