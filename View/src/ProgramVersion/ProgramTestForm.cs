/*
 * Runs one profile database through the U3DB conversion as a test. It copies the chosen version's
 * base DB, the profile file and its sibling folder into a temp convert folder, and can rewrite the
 * copy to a new model number. It then checks and converts the copy. The constructor stores the
 * profile path and fills the version list, and all the work happens in the start button handler.
 * That handler reports every failure, thrown or not, as text in TextBox_ret. LoginUserType is
 * taken from the checkbox for the run and set back to Engineer afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Profile;
using View.Common;
using View.ResourcesDefine;
using System.IO;

namespace View.ProgramVersion
{
    public partial class ProgramTestForm : Form
    {

        /// <summary>
        /// Full path of the profile .db file. The copy's file name and the sibling folder path are
        /// derived from it, and it is matched against DBFileAbsolutePath to find the profile's
        /// model.
        /// </summary>
        private string m_profile = "";
        public ProgramTestForm(string profile)
        {
            InitializeComponent();
            m_profile = profile;
            initComBoxVer();
        }

        private void initComBoxVer()
        {
            BaseDataRepository bdr = new BaseDataRepository();
            string versionString = bdr.GetSupportU3DBVersion();
            // Entries are not trimmed. An empty version string still splits into one empty item,
            // so setting SelectedIndex to 0 below always has an item to select.
            string[] versions = versionString.Split(',');
            List<NameValueVModel> list = new List<NameValueVModel>();

            foreach (var item in versions)
            {
                list.Add(new NameValueVModel { Name = item, Value = item });

            }
            // Name and Value hold the same string, so SelectedValue later yields the version text
            // itself.
            this.ComboBox_version.DisplayMember = "Name";
            this.ComboBox_version.ValueMember = "Value";
            this.ComboBox_version.DataSource = list;
            this.ComboBox_version.SelectedIndex = 0;
        }
        private void ppsButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder is emptied first. The per-file copies further down do not overwrite,
                // so they depend on it being fresh.
                string tempConvertfolder = PathsManagement.GetTempConvertPath();
                /** clear and create convert directory**/
                PathsManagement.clearAndCreateDir(tempConvertfolder);
                /** set loginusertype by checkBox_isEngineer **/
                InitSet.Instance.LoginUserType = checkBox_isEngineer.Checked ? UserType.Engineer : UserType.Customer;

                /** get u3db path **/
                string u3dbVersion = ComboBox_version.SelectedValue.ToString();
                // A version with no base DB file stops here, before anything is copied.
                string basePath = PathsManagement.GetU3DB_BaseDbPathFullName(u3dbVersion);
                if (!File.Exists(basePath))
                {
                    TextBox_ret.Text = "Db version fail";
                    return;
                }

                // Both convert calls receive this temp copy's path rather than the base file.
                String u3dbFileName = PathsManagement.GetU3DB_PublicDbTempPathFullName();
                /*copy to temp path */
                File.Copy(basePath, u3dbFileName, true);
                /* copy to temp Path for program*/

                String channelFileName = string.Concat(tempConvertfolder, Path.DirectorySeparatorChar, Path.GetFileName(m_profile));
                // Only the copy in the convert folder is changed and converted; m_profile itself
                // is only read.
                File.Copy(m_profile, channelFileName, true);

                /* copy to temp Path for voice begin */
                String tempProfileDic = channelFileName.Replace(".db", "");
                // Every ".db" in the path is removed, e.g. "C:\p\a.db" becomes "C:\p\a". The
                // copied profile's folder is created even when the source has none.
                Directory.CreateDirectory(tempProfileDic);
                String profileDic = m_profile.Replace(".db", "");
                if (Directory.Exists(profileDic))
                {
                    // Only top-level files are copied; subfolders are skipped.
                    String[] files = Directory.GetFiles(profileDic, "*.*");
                    if (files != null && files.Length > 0)
                    {
                        foreach (string tpp in files)
                        {

                           String dicFile = String.Concat(tempProfileDic, Path.DirectorySeparatorChar, Path.GetFileName(tpp));
                            File.Copy(tpp, dicFile);
                        }
                    }
                }
                /* copy to temp Path for voice end */

               string newModelNumber= TextBox_modernumber.Text;
               // The profile must be in AllProfileInfos under exactly this path. Otherwise info is
               // null, and the throw lands in the catch below.
               ProfileInfo info = InitSet.Instance.AllProfileInfos.Find(p => p.DBFileAbsolutePath == m_profile);
               ModelNumberInfo modelInfo = InitSet.FindModelInfoInAllModel(info.Model);
                if (!String.IsNullOrEmpty(newModelNumber))
                {
                    // A new number needs at least 21 characters, and its first 14 must name a
                    // known model. A 25-character entry is cut to its first 21, and the lookup
                    // uses its first 14.
                    if (newModelNumber.Length < 21)
                    {
                        TextBox_ret.Text = "error model number";
                        return;
                    }
                    ModelNumberInfo newInfo = InitSet.FindModelInfoInAllModel(newModelNumber.Substring(0, 14));
                    if (newInfo == null)
                    {
                        TextBox_ret.Text = "error model number";
                        return;
                    }
                    newModelNumber = newModelNumber.Substring(0, 21);
                    /* do convert */
                    List<ProtocolType> removeProtocols = ProgramController.getRemoveProtoclList(newModelNumber, modelInfo.ModelNumber);

                    // ChangeDB rewrites the temp profile copy to the new number, dropping the
                    // protocols found to differ between the old and new model numbers.
                    ProgramController pc = new ProgramController();
                    if (!pc.ChangeDB(channelFileName, newModelNumber, removeProtocols))
                    {
                        TextBox_ret.Text = "change profile fail";
                        return;
                    }

                }

                // The converter is picked by DB version and reads the temp profile copy, which may
                // already have been changed above.
                PPSU4ParamConverterBase prm = PPSU4ParamConverterFactory.CreateConverterByDBVersion(u3dbVersion, channelFileName);
                // The project is the profile's own model when no new number was given; otherwise
                // it is the new model, looked up again by its 14-character prefix.
                if (string.IsNullOrEmpty(newModelNumber))
                {
                    prm.setProject(modelInfo);
                }
                else
                {
                    ModelNumberInfo changemodelInfo = InitSet.FindModelInfoInAllModel(newModelNumber.Substring(0, 14));
                    prm.setProject(changemodelInfo);
                }


                string ret = "";
                // On failure CheckProfile fills ret with the reason, which is shown as it is.
                if (!prm.CheckProfile(ref ret))
                {
                    TextBox_ret.Text = ret;
                    return;
                }
                // init comes after the check. Public conversion must succeed before private
                // conversion runs, and both target the temp U3DB copy.
                prm.init();
                if (!prm.convertPublic(u3dbFileName))
                {
                    TextBox_ret.Text = "convertPublic  fail";
                    return;
                }
                if (!prm.convertPrivate(u3dbFileName, ""))
                {
                    TextBox_ret.Text = "convertPrivate  fail";
                    return;
                }
                TextBox_ret.Text = "success";

            }
            catch (Exception ex)
            {
                // Covers failed copies, a missing profile entry and converter errors alike; only
                // the message is shown.
                TextBox_ret.Text = ex.Message;
            }
            finally {
                // This runs after every return path, so LoginUserType ends as Engineer whatever
                // the checkbox said.
                InitSet.Instance.LoginUserType = UserType.Engineer;
            }
        }
    }
}
