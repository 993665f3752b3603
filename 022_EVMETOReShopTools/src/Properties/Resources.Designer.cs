namespace EVMETOR.eShop.Tools.Properties
{
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("EVMETOR.eShop.Tools.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap IMGClose1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGClose1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGClose2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGClose2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGDataManage
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGDataManage", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGDataManageLog1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGDataManageLog1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGDataManageLog2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGDataManageLog2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGFunBorder
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGFunBorder", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGListPoint
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGListPoint", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGListPoint2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGListPoint2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGLog1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGLog1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGLog2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGLog2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGMin1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGMin1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGMin2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGMin2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGMonSetting1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGMonSetting1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGMonSetting2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGMonSetting2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGShowDown1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGShowDown1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGShowDown2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGShowDown2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGShowUp1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGShowUp1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGShowUp2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGShowUp2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysCheck
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysCheck", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysCheckLog1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysCheckLog1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysCheckLog2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysCheckLog2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysModify
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysModify", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysModifyLog1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysModifyLog1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysModifyLog2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysModifyLog2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysSet
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysSet", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysSetLog1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysSetLog1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGSysSetLog2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGSysSetLog2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGeShopBusiness
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGeShopBusiness", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGeShopDelegate
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGeShopDelegate", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGeShopFS
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGeShopFS", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGeShopXN
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGeShopXN", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IMGeShopeBut
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IMGeShopeBut", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap NoOpen
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("NoOpen", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Open
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Open", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SysServerNoStart
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SysServerNoStart", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap SysServerStart
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SysServerStart", resourceCulture))); }
        }
    }
}
