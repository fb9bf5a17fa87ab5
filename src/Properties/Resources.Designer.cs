namespace Avatar.Properties
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Reflection;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager("Avatar.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Icon ico128
        {
            get
            {
                object obj = ResourceManager.GetObject("ico128", resourceCulture);
                return (global::System.Drawing.Icon)obj;
            }
        }

        internal static global::System.Drawing.Icon ico64
        {
            get
            {
                object obj = ResourceManager.GetObject("ico64", resourceCulture);
                return (global::System.Drawing.Icon)obj;
            }
        }

        internal static global::System.Drawing.Bitmap qq
        {
            get
            {
                object obj = ResourceManager.GetObject("qq", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }

        internal static global::System.Drawing.Bitmap sharebank
        {
            get
            {
                object obj = ResourceManager.GetObject("sharebank", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }

        internal static global::System.Drawing.Bitmap taobao
        {
            get
            {
                object obj = ResourceManager.GetObject("taobao", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }

        internal static global::System.Drawing.Bitmap taobao32
        {
            get
            {
                object obj = ResourceManager.GetObject("taobao32", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }

        internal static global::System.Drawing.Bitmap wangwang
        {
            get
            {
                object obj = ResourceManager.GetObject("wangwang", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }
    }
}
