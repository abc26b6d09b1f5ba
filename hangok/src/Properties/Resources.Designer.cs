namespace hangok.Properties {
    /// <summary>
    ///   Egy olyan erõsen slágolt erõforrás-osztály amit lekérdezésekhez fordításhoz stb. lehet használni.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a gyorsítótárba helyezett ResourceManager példányt, amit ez az osztály használ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("hangok.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _1 {
            get {
                return ResourceManager.GetStream("_1", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _10 {
            get {
                return ResourceManager.GetStream("_10", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _11 {
            get {
                return ResourceManager.GetStream("_11", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _2 {
            get {
                return ResourceManager.GetStream("_2", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _20 {
            get {
                return ResourceManager.GetStream("_20", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _21 {
            get {
                return ResourceManager.GetStream("_21", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _3 {
            get {
                return ResourceManager.GetStream("_3", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _30 {
            get {
                return ResourceManager.GetStream("_30", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _31 {
            get {
                return ResourceManager.GetStream("_31", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _4 {
            get {
                return ResourceManager.GetStream("_4", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _5 {
            get {
                return ResourceManager.GetStream("_5", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _6 {
            get {
                return ResourceManager.GetStream("_6", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _7 {
            get {
                return ResourceManager.GetStream("_7", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _8 {
            get {
                return ResourceManager.GetStream("_8", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream _9 {
            get {
                return ResourceManager.GetStream("_9", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream balra {
            get {
                return ResourceManager.GetStream("balra", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream balrafel {
            get {
                return ResourceManager.GetStream("balrafel", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream balrale {
            get {
                return ResourceManager.GetStream("balrale", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream fel {
            get {
                return ResourceManager.GetStream("fel", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream jobbra {
            get {
                return ResourceManager.GetStream("jobbra", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream jobbrafel {
            get {
                return ResourceManager.GetStream("jobbrafel", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream jobbrale {
            get {
                return ResourceManager.GetStream("jobbrale", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream le {
            get {
                return ResourceManager.GetStream("le", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream sok {
            get {
                return ResourceManager.GetStream("sok", resourceCulture);
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream sokat {
            get {
                return ResourceManager.GetStream("sokat", resourceCulture);
            }
        }
    }
}
