// TEMPORARY build scaffold, not part of the program: one stand-in a line for each page class that
// StepMenuhandler.getProfileStepControl names and that is not in the build yet, so that the menu,
// the profile editor and the page bases can compile while the pages are written. A page's line goes
// as soon as its real class compiles; this file and its csproj line go when no line is left.
namespace View.DefaultProfileUpdate { public class CheckModelNoStep1 : System.Windows.Forms.UserControl { } }
namespace View.DefaultProfileUpdate { public class CreateMultiU3dbStep1 : System.Windows.Forms.UserControl { } }
namespace View.DetailReport { public class DetailReportControl : System.Windows.Forms.UserControl { } }
namespace View.ProgramVersion { public class ProgramView : System.Windows.Forms.UserControl { } }
namespace View.SuperPassword { public class SuperPasswordControl : System.Windows.Forms.UserControl { } }
