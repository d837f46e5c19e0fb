// TEMPORARY build scaffold, not part of the program: one stand-in a line for each page class that
// StepMenuhandler.getProfileStepControl names and that is not in the build yet, so that the menu,
// the profile editor and the page bases can compile while the pages are written. A page's line goes
// as soon as its real class compiles; this file and its csproj line go when no line is left.
namespace View.DetailReport { public class DetailReportControl : System.Windows.Forms.UserControl { } }
