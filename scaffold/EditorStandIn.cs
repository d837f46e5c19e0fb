// TEMPORARY build scaffold, not part of the program: a stand-in for the profile editor's
// EditProfileController with the members that pages outside the editor call (all do nothing), so
// the page bases and the pages compile while the editor (EditProfileController/Control/Form, which
// need every page) is written. It goes when EditProfileController.cs comes into the build.
using System;
using System.Collections.Generic;
using global::RadioReference.ServiceReference;
namespace View.EditProfileUI
{
    public class EditProfileController
    {
        private static EditProfileController instance = new EditProfileController();
        public static EditProfileController Instance() { return instance; }
        public void notifyResourceChanged(String ResourceDataTableName) { }
        public void showProfileEditUI(String profilePath, String startFuncName, String MenuChar = "E") { }
        public void SaveView(String profilePath) { }
        public void ProgramView(String profilePath, String startFuncName) { }
        public void addFromHelp(String profilePath, Dictionary<Object, String> helpMap) { }
        public void SetHighContrast() { }
        public void GotoStep(string profilePath, string StepText) { }
        public void dealWithTrunking(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, bool createZoneKnob = true, bool isTest = false) { }
        public void AgencyImportEventHandler(List<freq> freqList, bool createZoneKnob) { }
    }
}
