using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 客户端类型
    /// </summary>
    [Serializable]
    public enum AuthenticationClientType
    {
        /// <summary>
        /// 缺省
        /// </summary>
        Web = 0,

        /// <summary>
        /// Web服务
        /// </summary>
        WebService = 1,

        /// <summary>
        /// 临时授权
        /// </summary>
        Temp = 2,

        /// <summary>
        /// 客户端注册后
        /// </summary>
        ClientEndpoint = 4,

        /// <summary>
        /// Mac虚拟磁盘
        /// </summary>
        MacVDrive = 8,

        /// <summary>
        /// 手机端webdav访问
        /// </summary>
        MobileWebdav = 16,

        /// <summary>
        /// 应用集成登录
        /// </summary>
        Integration = 32,

        /// <summary>
        /// 应用集成登录密码
        /// </summary>
        AppIntegration = 34,

        /// <summary>
        /// 手机端登录
        /// </summary>
        Mobile = 64,

        /// <summary>
        /// 虚拟磁盘
        /// </summary>
        VDrive = 128,

        /// <summary>
        /// 移动端登录
        /// </summary>
        H5 = 256,

        /// <summary>
        /// 插件登录
        /// </summary>
        Addin = 512,

        /// <summary>
        /// Values are not all single bits: AppIntegration 34 is Integration 32 plus Temp 2, and 41
        /// to 44 overlap lower bits, so compare by equality.
        /// </summary>
        Cloud = 1024,

        /// <summary>
        /// 桌面端Windows平台
        /// </summary>
        Client_WINDOWS = 41,

        /// <summary>
        /// 桌面端MAC平台
        /// </summary>
        Client_MAC = 42,
        /// <summary>
        /// 桌面端Linux平台(rpm包)，包含统信、麒麟等信创Linux OS
        /// </summary>
        Client_Linux_Rpm = 43,
        /// <summary>
        /// 桌面端Linux平台(deb包)
        /// </summary>
        Client_Linux_Deb = 44,

        /// <summary>
        /// 1025 to 1032 each contain Cloud's 1024 bit, so a mask test for Cloud also matches them.
        /// </summary>
        WINDOWS_OFFICEWORD = 1025,
        WINDOWS_OFFICEPPT = 1026,

        /// <summary>
        /// The WPS pair follows the Office pair, Word before PowerPoint.
        /// </summary>
        WINDOWS_WPSWORD = 1027,
        WINDOWS_WPSPPT = 1028,

        MAC_OFFICEWORD = 1029,
        MAC_OFFICEPPT = 1030,

        MAC_WPSWORD = 1031,
        MAC_WPSPPT = 1032
    }
}
