/*
 * Builds the item lists for the main window's menus and turns a chosen item into the page control
 * it opens. A menu click reaches StartFunc, which ignores a repeat of the current item. Otherwise
 * StartFunc asks getControl for a new control and hands the item and the control to the parent
 * handler. getControl looks up the item's id in getProfileStepControl, which is a chain of exact
 * string comparisons, and gives the stored model number info to pages derived from
 * BasePageControl. The info starts as null, so pages built before initModelNumberInfo is called
 * receive null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using View.Profile;
using View.BaseControl;

namespace View.MenuBar
{
    // This class is to handle menu events and map them to page controls.
    public class StepMenuhandler : IMenuParentHandler
    {
        // The zone and channel step
        public static string ZoneChannelStepId = "Zone &amp; Channel Setting";
        /// <summary>
        /// Id of the detail report step. It equals the first string of the last item in
        /// getProfileStepList and the "Detail Report" case in getProfileStepControl.
        /// </summary>
        public static string DetailStepId = "Detail Report";
        /// <summary>
        /// No menu list built in this class contains this id, yet getProfileStepControl still maps
        /// it to ProgramView.
        /// </summary>
        public static string ProgramStepId = "DetailReportAndProgram";
        /// <summary>
        /// Display form of the zone and channel step, with a plain "&amp;". It differs from
        /// ZoneChannelStepId, which holds the literal "&amp;amp;" text used for lookups.
        /// </summary>
        public static string ZoneChannelStepText = "Zone & Channel Setting";

        // The modelnumber information
        private ModelNumberInfo m_modelInfo = null;

        // The parent handler to handle the event
        private IMainMenuParentHandler m_parentHandler = null;
        private FuncMenuItem m_curMenuItem = null; // used to avoid open the same page twice;
        /// <summary>
        /// The parent may be null. In that case EnableExist and StartFunc return true and no page
        /// is built.
        /// </summary>
        public StepMenuhandler(IMainMenuParentHandler parenctHandler)
        {
            m_parentHandler = parenctHandler;
        }

        // to update modelnumber info.
        public void initModelNumberInfo(ModelNumberInfo info)
        {
            // Only pages created by getControl after this call receive the new info. The stored
            // reference is passed on as is.
            m_modelInfo = info;
        }

        public ModelNumberInfo ModelInfo
        {
            get { return m_modelInfo; }
        }
        // This function is to handle case if user clicks the direct button.
        public bool EnableExist(FuncMenuItem fItem)
        {
            // Without a parent, every item counts as enabled.
            if (m_parentHandler != null)
                return m_parentHandler.EnableExist(fItem);
            else
                return true;
        }

        // Start one function.
        public bool StartFunc(FuncMenuItem fItem)
        {
            // Repeat guard: if the item's MenuItemId equals the current one, the method returns
            // true without building a page or calling the parent. With no current item, or a null
            // fItem, the check falls through to the else branch.
            if (m_curMenuItem != null && fItem!=null && m_curMenuItem.MenuItemId == fItem.MenuItemId)
                return true;
            else
            {
                // The current item is replaced before the parent is called, whatever the parent
                // then returns. A later click on the same id is therefore treated as a repeat.
                m_curMenuItem = fItem;
                // getControl runs only when a parent exists. Its result goes to the parent
                // together with the item, and it is null for ids that have no page, such as
                // "Import Data From Excel".
                if (m_parentHandler != null)
                    return m_parentHandler.StartFunc(fItem, getControl(fItem));
                else
                    return true;
            }
             
        }

        // to get one control.
        public Control getControl(FuncMenuItem fItem)
        {
           Control cControl=null;
            // fItem must not be null here, because its MenuItemId is read directly.
            cControl = getProfileStepControl( fItem.MenuItemId);

          
            // A null result from an unknown id is returned unchanged and is not logged.
            if (cControl != null)
            {
                // Controls that don't derive from BasePageControl are returned without model
                // number info.
                if (cControl is BasePageControl)
                {
                    BasePageControl bControl = cControl as BasePageControl;
                    bControl.SetModelNumberInfo(m_modelInfo );
                }
                // Each page built is logged at debug level by its control Name.
                Raldafen.PPSLog.Log.debug("{0}",cControl .Name );
            }
            // Every call builds a new control instance, so asking twice for the same item gives
            // two separate pages.
            return cControl;
            
        }

      

        // Get setting menu list.
        public static List<FuncMenuItem> getSettingMenuList()
        {
            // In this and the other list builders, the first string of each item is the id that
            // getProfileStepControl compares against. The second string is either a PpsLanguage
            // resource string or a literal.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(
              "User Name and Password Setting",
            PpsLanguage.Properties.LKeyU4.U4PPSLayoutForm_M_B1));      
           // "Device Connection Setting" is added only when the logged-in user is an engineer; any
           // other user gets a one-item list. The check runs on every call, so it follows the
           // login at call time.
           if(InitSet.Instance.LoginUserType == UserType.Engineer)
            fList.Add(new FuncMenuItem(
                "Device Connection Setting",
               PpsLanguage.Properties.LKeyU4.U4PPSLayoutForm_M_B2));  
              
            return fList;
        }

        // Get create profile menu list.
        public static List<FuncMenuItem> getCreateProfileMenuList()
        {
            // The first three ids map to pages in getProfileStepControl. "Import Data From Excel"
            // matches no case there, so its control is null.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(
               "Create New Profile",
                PpsLanguage.Properties.LKeyU4.fbFirst_M_C1));

            fList.Add(new FuncMenuItem(
               "Copy from the Existing Profile",
                 PpsLanguage.Properties.LKeyU4.fbFirst_M_C2));

            fList.Add(new FuncMenuItem(
                    "Read Profile from Device",
                PpsLanguage.Properties.LKeyU4.fbFirst_M_C3));

            fList.Add(new FuncMenuItem(
                "Import Data From Excel",
                 PpsLanguage.Properties.LKeyU4.fbFirst_M_C4));
            return fList;
        }

        // Get import export profile menu list.
        public static List<FuncMenuItem> getImportExportProfileMenuList()
        {
            // Here the id and the display text are the same string. The Single and Multiple ids
            // map to ImportProfileUI or ExportProfileUI, with the flag false for Single and true
            // for Multiple.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(
               "Import Single Profile",
                "Import Single Profile"));

            fList.Add(new FuncMenuItem(
               "Import Multiple Profile",
                "Import Multiple Profile"));

            fList.Add(new FuncMenuItem(
                    "Export Single Profile",
               "Export Single Profile"));

            fList.Add(new FuncMenuItem(
                "Export Multiple Profile",
                "Export Multiple Profile"));

            fList.Add(new FuncMenuItem(
              "Export Trace Log",
              "Export Trace Log"));
            return fList;
        }

        // Get the steps list.
        public static List<FuncMenuItem> getProfileStepList()
        {
            // The order of the adds is the order of the steps in the returned list. A new list is
            // built on every call.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(
                "User Group Information Setting",
               "Basic Information Setting"));

            fList.Add(new FuncMenuItem(
                "Trunking System Setting",
                "P25 Trunking System Setting"));

            fList.Add(new FuncMenuItem(
               "Frequency Setting",
               "Conventional Frequency Setting"));

            fList.Add(new FuncMenuItem(
                   "Protocol Parameter Setting",
                "Protocol Parameter Setting"));

            fList.Add(new FuncMenuItem(
               "Secure Setting",
               "Secure Setting"));

            fList.Add(new FuncMenuItem(
                     "Group ID Setting",
                 "Conventional Group ID Setting"));

            // The id keeps the literal "&amp;" while the display text has a plain "&". The same
            // holds for the other "&amp;" items below, and getProfileStepControl compares against
            // the id form.
            fList.Add(new FuncMenuItem(
                   "Zone &amp; Channel Setting",
                "Zone & Channel Setting"));

            fList.Add(new FuncMenuItem(
               "Pager Function List Setting",
               "Pager Function List Setting"));

            fList.Add(new FuncMenuItem(
                   "Voice &amp; Data Message Setting",
                "Voice & Data Message Setting"));

            fList.Add(new FuncMenuItem(
                "PS&amp;DRT Setting",
                  "PS & DRT Setting"));

            fList.Add(new FuncMenuItem(
                  "Alert Tone Setting",
               "Alert Tone Setting"));

            fList.Add(new FuncMenuItem(
                   "Talk Group Hold &amp; Remove Setting",
                "Talk Group Hold & Remove Setting"));

            fList.Add(new FuncMenuItem(
                 "Duty Status Setting",
              "Duty Status Setting"));

            fList.Add(new FuncMenuItem(
                   "Recv Backlight Setting",
                "Receive Backlight Setting"));

            fList.Add(new FuncMenuItem(
                   "Key&amp;LED Setting",
                "Key & LED Setting"));

            fList.Add(new FuncMenuItem(
                   "Format Setting",
                "Display Format Setting"));

            fList.Add(new FuncMenuItem(
                   "Home Screen Setting",
                "Home Screen Setting"));

            // A non-engineer gets 18 items and an engineer gets 19, because this one entry is
            // added only for engineers.
            if(InitSet.Instance.LoginUserType == UserType.Engineer)
            fList.Add(new FuncMenuItem(
                   "Engineer Parameter Setting",
                "Engineer Parameter Setting"));
            // "Detail Report" is added last for every user type.
            fList.Add(new FuncMenuItem(
                  "Detail Report",
                "Detail Report"));
            return fList;
        }

        // Get resource setting menu list.
        public static List<FuncMenuItem> getResourceSettingMenuList()
        {
            // Each of these three ids maps to a resource manager page in getProfileStepControl.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(
                "P25 Trunking System Manager",
                "P25 Trunking System Manager"));

            fList.Add(new FuncMenuItem(
                "Customer Alert Tone Manager",
                "Customer Alert Tone Manager"));

            fList.Add(new FuncMenuItem(
                "Customer CH Voice Prompt Manager",
                "Customer CH Voice Prompt Manager"));
            
            return fList;
        }

        // Get clone menu list.
        public static List<FuncMenuItem> getCloneMenuList()
        {
            // The ids name the clone pages, while the display texts come from PpsLanguage
            // resources.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(     
                "M5 Clone to Gx Pager",
                PpsLanguage.Properties.LKeyU4.fbFirst_M_H1));

            fList.Add(new FuncMenuItem(
                "M6 Clone to Gx Pager",
                PpsLanguage.Properties.LKeyU4.fbFirst_M_H5));

            return fList;
        }

        // Get other tools menu list.
        public static List<FuncMenuItem> getOtherToolsMenuList()
        {
            // Only the first item takes its text from resources; the other three use the id as
            // text.
            List<FuncMenuItem> fList = new List<FuncMenuItem>();
            fList.Add(new FuncMenuItem(
                "Super Password",
                PpsLanguage.Properties.LKeyU4.fbFirst_M_H3));

            fList.Add(new FuncMenuItem(
                "Default Profile Update",
                "Default Profile Update"));

            fList.Add(new FuncMenuItem(
                "Create u3db",
                "Create u3db"));

            fList.Add(new FuncMenuItem(
                "Log Level Setting",  
                "Log Level Setting"));

            return fList;
        }

       // Get control.
        public static Control getProfileStepControl(string Id)
        {

           // Each test uses string ==, which is ordinal and case-sensitive, and the first match
           // returns a new control. A null or unknown id matches nothing and falls through to the
           // final null.
           if (Id == "Log Level Setting")
                return new View.LogLevelSetting.LogLevelSettingWindow();

            if (Id == "User Group Information Setting")
                return new View.UserGroupInformationSetting.UserGroupInformationWindow();
            if (Id == "Frequency Setting")
                return new View.FrequencySetting.FrequencyWindow();
            if (Id == "Protocol Parameter Setting")
                return new View.ProtocolSetting.ProtocolControl();
           
            if (Id == "Secure Setting")
                return new View.SecureSetting.SecureSetting();
            if (Id == "Group ID Setting")
                return new View.GroupSetting.GroupSetting();

            if (Id == "Trunking System Setting")
                return new View.P25TSystem.P25TrunkingSystemWindow();
            // This id contains the literal "&amp;" text, exactly as in getProfileStepList and
            // ZoneChannelStepId. The display text keeps a plain "&", so the two strings must not
            // be swapped or the lookup returns null.
            if (Id == "Zone &amp; Channel Setting")
                return new View.Zone.ZoneListControl();
            if (Id == "Pager Function List Setting")
                return new View.FunctionListSetting.FunctionSelectionControl();


            //sub pages

            if (Id == "Pager Gerenal Setting")
                return new View.GeneralSetting.AlertToneSettingWindow();
            // These "&amp;" ids must match the ids in getProfileStepList character for character,
            // or the lookup returns null.
            if (Id == "Voice &amp; Data Message Setting")
                return new View.GeneralSetting.VoiceDataMsgSettingWindow();
            // No list built in this class contains "OOR Setting" or "Pager Gerenal Setting". They
            // are matched only when a FuncMenuItem with that id is passed in.
            if (Id == "OOR Setting")
                return new View.GeneralSetting.OORSettingWindow();

            if (Id == "Alert Tone Setting")
                return new View.GeneralSetting.AlertToneSettingWindow();
            if (Id == "Duty Status Setting")
                return new View.GeneralSetting.DutyStatusSettingWindow();
            if (Id == "Recv Backlight Setting")
                return new View.GeneralSetting.RecvBacklightSettingWindow();
            if (Id == "Key&amp;LED Setting")
                return new View.GeneralSetting.KeyLEDSettingWindow();
            if (Id == "Format Setting")
                return new View.GeneralSetting.DisplayFormatSettingWindow();
            if(Id == "Home Screen Setting")
                return new View.HomeScreen.HomeScreenSetting();
            if (Id == "PS&amp;DRT Setting")
                return new View.PSAndDRTSetting.PSAndDrtSetting();
            if (Id == "Talk Group Hold &amp; Remove Setting")
                return new View.GeneralSetting.TGHoldAndRemoveSettingWindow();
            // This page is listed only for engineers, because getProfileStepList adds its item
            // only for that user type.
            if (Id == "Engineer Parameter Setting")
                return new View.GeneralSetting.EngineerParameterSettingWindow();
            if (Id == "Detail Report")
                return new View.DetailReport.DetailReportControl();
            if (Id == "P25 Trunking System Manager")
                return new View.P25TSystem.P25TSystemResourceFuncPage();
            if (Id == "Customer Alert Tone Manager")
                return new View.AlertTone.AlertToneTotalControl();
            if (Id == "Customer CH Voice Prompt Manager")
                return new View.VoicePrompt.VoicePromptResourceControl();            
  
            
            //Create profile. "Import Data From Excel" has no page.
            if (Id == "Create New Profile")
                return new View.Profile.SelectNewModelNumberControl();
            if (Id == "Copy from the Existing Profile")
                return new View.Profile.ProfileListUI(EntryType.CreateOrgByCopy);
            if (Id == "Read Profile from Device")
                return new View.ReadDevice.ReadProfileFromDeviceControl();

            //Program
            if (Id == "DetailReportAndProgram")
                return new View.ProgramVersion.ProgramView();
            //Import and export profile.
            if (Id == "Import Single Profile")
                return new View.Profile.ImportProfileUI(false);
            // Multiple import passes true; the Single case above passes false.
            if (Id == "Import Multiple Profile")
                return new View.Profile.ImportProfileUI(true);
            if (Id == "Export Single Profile")
                return new View.Profile.ExportProfileUI(false);
            if (Id == "Export Multiple Profile")
                return new View.Profile.ExportProfileUI(true);
            if (Id == "Export Trace Log")
                return new View.Profile.ExportLogUI();



            //resource manager control.
            if (Id == "Frequency List")
                return new View.FrequencySetting.FreqSettingControl();
            // No list built in this class produces the resource list ids "Frequency List",
            // "Trunking System List", "Protocol List" and "Grouping List".
            if (Id == "Trunking System List")
                return new View.P25TSystem.P25TSyetemTotal();
            if (Id == "Protocol List")
                return new View.ProtocolSetting.ProtocolList();
            if (Id == "Grouping List")
                return new View.GroupSetting.GroupingList();




            //clone page.
            if (Id == "M5 Clone to Gx Pager")
                return new View.Clone.M5CloneControl();
            // Both clone ids come from getCloneMenuList, and each maps to its own clone control.
            if (Id == "M6 Clone to Gx Pager")
                return new View.Clone.M6CloneControl();




            //other full function page.
            if (Id == "Super Password")
                return new View.SuperPassword.SuperPasswordControl();
            // The default profile update item and the "Create u3db" item open step one of their
            // flows, CheckModelNoStep1 and CreateMultiU3dbStep1 respectively.
            if (Id == "Default Profile Update")
                return new View.DefaultProfileUpdate.CheckModelNoStep1();
            if (Id == "Create u3db")
                return new View.DefaultProfileUpdate.CreateMultiU3dbStep1();
            //System setting:

            if (Id == "User Name and Password Setting")
                return new View.UserSetting.UserPwd();
            // This page is reachable from the settings menu only for engineers, because
            // getSettingMenuList adds its item only for that user type.
            if (Id == "Device Connection Setting")
                return new View.DeviceConnection.DeviceConnectionWindow();
            
            /////////////default page:
             
            return null;

        }


    }
}
