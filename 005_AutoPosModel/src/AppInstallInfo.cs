using System;
using System.Collections.Generic;
using AutoPosAPI.Model;

namespace AutoPosModel
{
    /// <summary>
    /// 应用程序安装信息：接口实现标识、接口实现程序位置及接口安装参数
    /// </summary>
    [Serializable]
    public class AppInstallInfo
    {
        /// <summary>
        /// 接口实现标识
        /// </summary>
        public string ImplId { get; set; }

        /// <summary>
        /// 接口实现程序位置
        /// </summary>
        public string ImplLocation { get; set; }

        /// <summary>
        /// 接口安装参数
        /// </summary>
        public List<InstallParam> APIInstallParamList { get; set; }
    }
}
