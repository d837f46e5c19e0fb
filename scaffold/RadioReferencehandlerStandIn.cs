// TEMPORARY build scaffold, not part of the program: a stand-in for View.RadioReference.RadioReferencehandler
// with the members MainForm and the profile editor call (they do nothing), so both compile while
// RadioReferencehandler.cs (which needs the zone and trunking pages) is written. It goes when
// RadioReferencehandler.cs comes into the build.
using System.Collections.Generic;
using global::RadioReference.ServiceReference;
namespace View.RadioReference
{
    public class RadioReferencehandler
    {
        public static bool dealWithTrunking(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, Raldafen.SQLite.SQLiteDataBase Profiledb, bool createZoneKnob, bool IsImportPublic = false) { return false; }
        public static bool dealWithAgency(Raldafen.SQLite.SQLiteDataBase Profiledb, List<freq> freqList, bool createZoneKnob = true, bool isTest = false) { return false; }
    }
}
