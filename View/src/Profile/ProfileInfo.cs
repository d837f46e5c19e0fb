using System;

namespace View.Profile
{
    /// <summary>
    /// One profile of the profile list: its tabOrganization_New row, model, version and file path,
    /// as ProfileManagerBiz.ConvertProfileDataToEntity fills it.
    /// </summary>
    public class ProfileInfo
    {
        /// <summary>tabOrganization_New.ID, also the name of the .db file and its folder.</summary>
        public string Guid { get; set; }
        public string OrgID { get; set; }
        public string OrgName { get; set; }
        public DateTime OrgCreateDate { get; set; }
        public string BandType { get; set; }
        /// <summary>"Main.Sub" from tabDBVersion.</summary>
        public string OrgDBVersion { get; set; }
        public int OrgStep { get; set; }
        public string DBFileAbsolutePath { get; set; }
        /// <summary>Time of the last save; null for a profile never saved.</summary>
        public DateTime? FinishDate { get; set; }
        /// <summary>tabModel.Model</summary>
        public string Model { get; set; }
        /// <summary>tabPublicInfo.PreProgramDate; empty for a profile never programmed.</summary>
        public string PreProgramDate { get; set; }
    }
}
