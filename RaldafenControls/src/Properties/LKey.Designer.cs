namespace Raldafen.Controls.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等。
    /// </summary>
    // 此類別是基於 StronglyTypedResourceBuilder
    // 這個究竟的 Visual Studio 這類的工具。若要加入或移除成員，請編輯您的 .ResX 檔然後
    // 重新執行 ResGen (使用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LKey {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LKey() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Raldafen.Controls.Properties.LKey", typeof(LKey).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是所有
        ///   使用這個強類型資源類別的資源查詢。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 Error 的當地語系化字串。
        /// </summary>
        internal static string Q_Error {
            get {
                return ResourceManager.GetString("Q_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Prompt 的當地語系化字串。
        /// </summary>
        internal static string Q_Prompt {
            get {
                return ResourceManager.GetString("Q_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Query 的當地語系化字串。
        /// </summary>
        internal static string Q_Query {
            get {
                return ResourceManager.GetString("Q_Query", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Success 的當地語系化字串。
        /// </summary>
        internal static string Q_Success {
            get {
                return ResourceManager.GetString("Q_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Warning 的當地語系化字串。
        /// </summary>
        internal static string Q_Warning {
            get {
                return ResourceManager.GetString("Q_Warning", resourceCulture);
            }
        }
    }
}
