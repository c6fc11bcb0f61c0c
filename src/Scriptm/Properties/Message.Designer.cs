namespace Scriptm.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Scriptm.Properties.Message", typeof(Message).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string RowFailed() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29825), resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string RowAborted() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29832), resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Processing() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29843), resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string Completed() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29850), resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string ExitMenuText() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29541), resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string UpdateCheckMenuText() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29549), resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string UpdateOfferedMenuText() {
            return ResourceManager().GetString(global::App.ResourceLoader.LookupString(29552), resourceCulture);
        }
    }
}
