namespace DraneTia.ReeleezeePortal.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DraneTia.ReeleezeePortal.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        
        internal static string ExceptionUnableToCreateWebServiceConnection {
            get { return ResourceManager.GetString("ExceptionUnableToCreateWebServiceConnection", Culture); }
        }
        
        internal static string ExceptionWebServiceRequestTimeout {
            get { return ResourceManager.GetString("ExceptionWebServiceRequestTimeout", Culture); }
        }
        
        internal static string ExceptionServiceAddressMustBeSpecified {
            get { return ResourceManager.GetString("ExceptionServiceAddressMustBeSpecified", Culture); }
        }
    }
}
