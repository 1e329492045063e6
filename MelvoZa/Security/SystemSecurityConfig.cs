using System;
using System.Web;
using Microsoft.Win32;

namespace MelvoZa.Security
{
    /// <summary>
    /// 密件系统全局数据类
    /// </summary>
    [Serializable]
    public class SystemSecurityConfig
    {
        /// <summary>
        /// 是否只加密新安装AutoCAD
        /// </summary>
        public bool EncryptNewAutoCAD { get; set; }
        /// <summary>
        /// 是否加密服务器端所有AutoCAD
        /// </summary>
        public bool EncryptAllLocalAutoCAD { get; set; }
        /// <summary>
        /// 编码所有新加密文件密码默认密钥
        /// </summary>
        public string NewFileCryptoKey { get; set; }

        /// <summary>
        /// 授权打印机机型列表
        /// </summary>
        public string EnabledPrinterModels { get; set; } 
    }
}
