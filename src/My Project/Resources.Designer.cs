namespace Boule_8_Magique.My.Resources {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new global::System.Resources.ResourceManager("Boule_8_Magique.My_Project.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _1 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1");
            }
        }

        internal static global::System.Drawing.Bitmap _2 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_2");
            }
        }

        internal static global::System.Drawing.Bitmap _3 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_3");
            }
        }

        internal static global::System.Drawing.Bitmap _4 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_4");
            }
        }

        internal static global::System.Drawing.Bitmap _5 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_5");
            }
        }

        internal static global::System.Drawing.Bitmap _6 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_6");
            }
        }

        internal static global::System.Drawing.Bitmap _7 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_7");
            }
        }

        internal static global::System.Drawing.Bitmap _8 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_8");
            }
        }

        internal static global::System.Drawing.Bitmap _9 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_9");
            }
        }

        internal static global::System.Drawing.Bitmap _10 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_10");
            }
        }

        internal static global::System.Drawing.Bitmap _11 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_11");
            }
        }

        internal static global::System.Drawing.Bitmap _12 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_12");
            }
        }

        internal static global::System.Drawing.Bitmap _13 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_13");
            }
        }

        internal static global::System.Drawing.Bitmap _14 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_14");
            }
        }

        internal static global::System.Drawing.Bitmap _15 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_15");
            }
        }

        internal static global::System.Drawing.Bitmap _16 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_16");
            }
        }

        internal static global::System.Drawing.Bitmap _17 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_17");
            }
        }

        internal static global::System.Drawing.Bitmap _18 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_18");
            }
        }

        internal static global::System.Drawing.Bitmap _19 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_19");
            }
        }

        internal static global::System.Drawing.Bitmap _20 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_20");
            }
        }

        internal static global::System.Drawing.Bitmap _222 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_222");
            }
        }

        internal static global::System.Drawing.Bitmap Bouton {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Bouton");
            }
        }

        internal static global::System.Drawing.Bitmap fond {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fond");
            }
        }

        internal static global::System.Drawing.Bitmap Initiales {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Initiales");
            }
        }
    }
}
