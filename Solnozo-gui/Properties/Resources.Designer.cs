namespace Solnozo_gui.Properties {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Solnozo_gui.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap add_single {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("add_single", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap add_queue {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("add_queue", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap cancel {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cancel", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap folder {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap option {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("option", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap about {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("about", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap update {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("update", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Icon solnozo_app {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("solnozo_app", resourceCulture)));
            }
        }
    }
}
