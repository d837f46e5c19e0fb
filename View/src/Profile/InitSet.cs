using System;
using System.Collections.Generic;
using System.IO;
using Raldafen.PPSLog;
using View.ResourcesDefine;
using View.Setting;

namespace View.Profile
{
    /// <summary>
    /// The session: who logged in, the language and number format, and what the data root holds
    /// (band types, enabled model numbers, profiles). Made on first use, which also gives the
    /// database names of PathsManagement their values.
    /// </summary>
    public class InitSet
    {
        public delegate void profileInfoChangeHandler(ProfileInfo profileInfo);
        /// <summary>A profile was added or changed.</summary>
        public event profileInfoChangeHandler profileInfoChange;

        /// <summary>Set once the login succeeded and the main window is being built.</summary>
        public static bool AppStart = false;

        private const string DefaultCulture = "en-US";

        private static InitSet s_instance = null;
        public static InitSet Instance
        {
            get
            {
                if (s_instance == null)
                {
                    // Set before loading, as reading the profiles looks their models up here.
                    s_instance = new InitSet();
                    s_instance.load();
                }
                return s_instance;
            }
        }

        public UserType LoginUserType { get; set; }
        public string UserName { get; set; }
        public string UserID { get; set; }
        /// <summary>Culture name of the UI language; also the folder of the help pages.</summary>
        public string LanguageCode { get; private set; }
        /// <summary>Culture name of the number and date format.</summary>
        public string SymbolCode { get; private set; }

        public List<ProfileInfo> AllProfileInfos { get; private set; }
        public List<RFBandTypeInfo> AllRFBandType { get; private set; }
        public List<ModelNumberInfo> AllEnableModelNumbers { get; private set; }

        private InitSet()
        {
            // Under the data root: DataBase\Data.db, the profile template DataBase\U4PPS.db, the
            // device base DBs DataBase\U3DB.<version>.db and the folder of each model under DataBase\
            // (tabModelNumberInfo.DBFolderName) with its U4MFG.db and U4BSS.db.
            PathsManagement.Data_Path = @"\DataBase\Data.db";
            PathsManagement.TEMPLATE_DB_PATH = @"\DataBase\U4PPS.db";
            PathsManagement.DB_U4MFG_Name = "U4MFG.db";
            PathsManagement.DB_U4BSS_Name = "U4BSS.db";
            PathsManagement.DB_RelativePath_U4MFG = @"\DataBase\" + PathsManagement.DB_U4MFG_Name;
            PathsManagement.DB_RelativePath_U4BSS = @"\DataBase\" + PathsManagement.DB_U4BSS_Name;
            PathsManagement.U3DbFileBaseName = "U3DB";
        }

        private void load()
        {
            LanguageCode = SymbolCode = DefaultCulture;
            try
            {
                PpsSystemSetting setting = new PpsSettingDataRepository().PpsSystemSetting;
                if (!string.IsNullOrEmpty(setting.LanguageCode)) LanguageCode = setting.LanguageCode;
                if (!string.IsNullOrEmpty(setting.SymbolCode)) SymbolCode = setting.SymbolCode;
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }

            BaseDataRepository baseData = new BaseDataRepository();
            AllRFBandType = new List<RFBandTypeInfo>();
            try
            {
                AllRFBandType = baseData.GetAllRFBandTypes();
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
            AllEnableModelNumbers = baseData.GetAllModelNumberInfo();
            foreach (ModelNumberInfo model in AllEnableModelNumbers)
                completeModel(model);
            AllProfileInfos = ProfileManagerBiz.GetAllProfiles();
        }

        /// <summary>
        /// Gives the model the absolute path of its folder, its bands and the protocols of its BSS
        /// database.
        /// </summary>
        private void completeModel(ModelNumberInfo model)
        {
            model.DBFolderName = PathsManagement.GetBaseDbFolderFullPath() + model.DBFolderName;
            ModelNumberCode code = model.ModelNumberCode;
            model.FirstBandTypeInfo = AllRFBandType.Find(b => b.Code == code.RFBandFirstCode);
            model.SecondBandTypeInfo = code.RFBandSecondCode == ModelNumberCode.NoBand ? null : AllRFBandType.Find(b => b.Code == code.RFBandSecondCode);
            string bss = model.DBFolderName + @"\" + PathsManagement.DB_U4BSS_Name;
            if (!File.Exists(bss)) return;
            Customer customer;
            ProductProtocol protocol;
            VoiceCallVocoderSetting vocoder;
            ProductAppearance appearance;
            new BbsDataRepository(bss).GetBssParameters(out customer, out protocol, out vocoder, out appearance);
            model.ProductProtocol = protocol;
        }

        /// <summary>
        /// The enabled model with this number, else the first one that begins with it (a caller may
        /// give the leading part only); null when there is none.
        /// </summary>
        public static ModelNumberInfo FindModelInfoInAllModel(string model)
        {
            if (string.IsNullOrEmpty(model)) return null;
            return Instance.AllEnableModelNumbers.Find(m => m.ModelNumber == model)
                ?? Instance.AllEnableModelNumbers.Find(m => m.ModelNumber.StartsWith(model));
        }

        /// <summary>Adds a profile just made to the list.</summary>
        public void InsertProfile(ProfileInfo profileInfo)
        {
            if (profileInfo == null) return;
            AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == profileInfo.DBFileAbsolutePath);
            AllProfileInfos.Add(profileInfo);
            onProfileInfoChange(profileInfo);
        }

        /// <summary>Replaces the entry of a profile whose files were overwritten.</summary>
        public void UpdateProfile(ProfileInfo profileInfo)
        {
            if (profileInfo == null) return;
            int index = AllProfileInfos.FindIndex(p => p.Guid == profileInfo.Guid || p.DBFileAbsolutePath == profileInfo.DBFileAbsolutePath);
            if (index < 0)
                AllProfileInfos.Add(profileInfo);
            else
                AllProfileInfos[index] = profileInfo;
            onProfileInfoChange(profileInfo);
        }

        /// <summary>Tells the pages that the profile with this ID changed.</summary>
        public static void ProfileChange(string guid)
        {
            ProfileInfo profileInfo = Instance.AllProfileInfos.Find(p => p.Guid == guid);
            if (profileInfo != null)
                Instance.onProfileInfoChange(profileInfo);
        }

        private void onProfileInfoChange(ProfileInfo profileInfo)
        {
            if (profileInfoChange != null)
                profileInfoChange(profileInfo);
        }
    }
}
