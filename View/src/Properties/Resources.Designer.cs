namespace View.Properties {
    /// <summary>
    ///   A strongly typed resource class of the view's images (blank placeholders).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Add {
            get {
                object obj = ResourceManager.GetObject("Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlackBlock {
            get {
                object obj = ResourceManager.GetObject("BlackBlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlackDot {
            get {
                object obj = ResourceManager.GetObject("BlackDot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlackTriangle {
            get {
                object obj = ResourceManager.GetObject("BlackTriangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BlackTriangle_2 {
            get {
                object obj = ResourceManager.GetObject("BlackTriangle_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close_16x16 {
            get {
                object obj = ResourceManager.GetObject("Close_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Compelete {
            get {
                object obj = ResourceManager.GetObject("Compelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConnectedDevices {
            get {
                object obj = ResourceManager.GetObject("ConnectedDevices", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Copy {
            get {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Copy_Disabled {
            get {
                object obj = ResourceManager.GetObject("Copy_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CustomerSupport {
            get {
                object obj = ResourceManager.GetObject("CustomerSupport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Down_2 {
            get {
                object obj = ResourceManager.GetObject("Down_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Down_2_disable {
            get {
                object obj = ResourceManager.GetObject("Down_2_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edit {
            get {
                object obj = ResourceManager.GetObject("Edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_Disabled {
            get {
                object obj = ResourceManager.GetObject("Export_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap G_Series_PPS {
            get {
                object obj = ResourceManager.GetObject("G_Series_PPS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gx_PPS_P25_Digital_Address_diagram_20200206 {
            get {
                object obj = ResourceManager.GetObject("Gx_PPS_P25_Digital_Address_diagram_20200206", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImportRadioReference {
            get {
                object obj = ResourceManager.GetObject("ImportRadioReference", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Menu_Style_1 {
            get {
                object obj = ResourceManager.GetObject("Menu_Style_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Menu_Style_2 {
            get {
                object obj = ResourceManager.GetObject("Menu_Style_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Menu_Style_3 {
            get {
                object obj = ResourceManager.GetObject("Menu_Style_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewBack {
            get {
                object obj = ResourceManager.GetObject("NewBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewBtnBurning {
            get {
                object obj = ResourceManager.GetObject("NewBtnBurning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewBtnDeleteItem {
            get {
                object obj = ResourceManager.GetObject("NewBtnDeleteItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewBtnViewDetail {
            get {
                object obj = ResourceManager.GetObject("NewBtnViewDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewCancel {
            get {
                object obj = ResourceManager.GetObject("NewCancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewExit {
            get {
                object obj = ResourceManager.GetObject("NewExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewNext {
            get {
                object obj = ResourceManager.GetObject("NewNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewNext_Disabled {
            get {
                object obj = ResourceManager.GetObject("NewNext_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewSave {
            get {
                object obj = ResourceManager.GetObject("NewSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Re {
            get {
                object obj = ResourceManager.GetObject("Re", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SubTitleDot {
            get {
                object obj = ResourceManager.GetObject("SubTitleDot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SubTitleDot_disable {
            get {
                object obj = ResourceManager.GetObject("SubTitleDot_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Title_Logo {
            get {
                object obj = ResourceManager.GetObject("Title_Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Titlebar_Btn {
            get {
                object obj = ResourceManager.GetObject("Titlebar_Btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Toolbar_bg {
            get {
                object obj = ResourceManager.GetObject("Toolbar_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Up_2 {
            get {
                object obj = ResourceManager.GetObject("Up_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Up_2_Disable {
            get {
                object obj = ResourceManager.GetObject("Up_2_Disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap VersionAndUser {
            get {
                object obj = ResourceManager.GetObject("VersionAndUser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WelcomePage {
            get {
                object obj = ResourceManager.GetObject("WelcomePage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WhiteTriangle {
            get {
                object obj = ResourceManager.GetObject("WhiteTriangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap about {
            get {
                object obj = ResourceManager.GetObject("about", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap closeeye_small_2 {
            get {
                object obj = ResourceManager.GetObject("closeeye_small_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap help_off {
            get {
                object obj = ResourceManager.GetObject("help_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap help_on {
            get {
                object obj = ResourceManager.GetObject("help_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_view_setting_24 {
            get {
                object obj = ResourceManager.GetObject("icon_view_setting_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap openeye_small_2 {
            get {
                object obj = ResourceManager.GetObject("openeye_small_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap playing3 {
            get {
                object obj = ResourceManager.GetObject("playing3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
