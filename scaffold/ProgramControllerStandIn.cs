// TEMPORARY build scaffold, not part of the program: a stand-in for ProgramController (programming,
// issue "program", not started) with the members the profile list (ProfileListUI) and the profile
// editor's Program button (EditProfileControl) and the trunking system list (P25TSyetemTotal) call, all doing
// nothing, so that the list compiles while ProgramController and its converters are written. It goes
// when ProgramController.cs comes into the build.
using System.Collections.Generic;
using View.Profile;
namespace View.ProgramVersion
{
    public class ProgramController
    {
        public static List<ProtocolType> getRemoveProtoclList(string newModelNumber, string oldModelNumber) { return new List<ProtocolType>(); }
        public bool ChangeDB(string ProfilePath, string ModelNumber, List<ProtocolType> removeProtocolList) { return true; }
        public static void Program(string profilePath, System.Windows.Forms.Control parent) { }
        public static void updateTrunkingSystemFreqList(string SystemPath, RFBandTypeInfo firstBandInfo, RFBandTypeInfo secondBandInfo) { }
    }
}
