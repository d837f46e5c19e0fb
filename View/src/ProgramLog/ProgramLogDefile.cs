/*
 * Holds one program log entry as plain get/set properties. It is used for rows read from and
 * written to the log tables, and, through BackupLog and ProfileType, as a wrapper when the backup
 * list is built. Clone entries use CloneDateTime, FromMsn and ToMsn, while organization and
 * single-group entries use ProgramDateTime, ProfileName and DeviceMsn.
 */
using System;

namespace View.ProgramLog
{
    public class ProgramLogDefile
    {
        private string id = null;
        /// <summary>
        /// DateTime.MinValue stands for a time that was never set. Writing such an entry stores
        /// that minimum value formatted as text.
        /// </summary>
        private DateTime programDateTime = DateTime.MinValue;
        private string operater = null;
        private string profileName = null;
        private string memberName = null;
        private string radioNo = null;
        private string deviceMsn = null;
        private string ppsVersion = null;
        private string dbVersion = null;
        private DateTime cloneDateTime = DateTime.MinValue;
        private string fromMsn = null;
        private string toMsn = null;
        /// <summary>
        /// Set only on the wrapper objects built for the backup list, whose other fields stay at
        /// their defaults.
        /// </summary>
        private ProgramLogDefile backupLog = null;   //For getting all Last profile
        /// <summary>
        /// Set to 0 for an entry from the organization table and 1 for one from the single-group
        /// table when the backup list is built. 0 is also the default.
        /// </summary>
        private int profileType = 0;

        public string Id
        {
            get { return id; }
            set { this.id = value; }
        }

        public DateTime ProgramDateTime
        {
            get { return programDateTime; }
            set { this.programDateTime = value; }
        }

        public string Operater
        {
            get { return operater; }
            set { this.operater = value; }
        }

        public string ProfileName
        {
            get { return profileName; }
            set { this.profileName = value; }
        }

        public string MemberName
        {
            get { return memberName; }
            set { this.memberName = value; }
        }

        public string RadioNo
        {
            get { return radioNo; }
            set { this.radioNo = value; }
        }

        public string DeviceMsn
        {
            get { return deviceMsn; }
            set { this.deviceMsn = value; }
        }

        public string PpsVersion
        {
            get { return ppsVersion; }
            set { this.ppsVersion = value; }
        }

        public string DbVersion
        {
            get { return dbVersion; }
            set { this.dbVersion = value; }
        }

        public DateTime CloneDateTime
        {
            get { return cloneDateTime; }
            set { this.cloneDateTime = value; }
        }

        public string FromMsn
        {
            get { return fromMsn; }
            set { this.fromMsn = value; }
        }

        public string ToMsn
        {
            get { return toMsn; }
            set { this.toMsn = value; }
        }

        public ProgramLogDefile BackupLog
        {
            get { return backupLog; }
            set { this.backupLog = value; }
        }

        public int ProfileType
        {
            get { return profileType; }
            set { this.profileType = value; }
        }
    }
}
