using System;
using System.ComponentModel;

namespace MelvoZa.ProdMes
{
    /// <summary>
    /// 产品信息
    /// </summary>
    [Serializable]
    public class ProductMessage
    {
        /// <summary>
        /// 简称
        /// </summary>
        [Description("简称")]
        public string ProductShortName { get; set; }

        /// <summary>
        /// 全称
        /// </summary>
        [Description("全称")]
        public string ProductName { get; set; }

        /// <summary>
        /// 公司信息-联系信息
        /// </summary>
        [Description("公司信息")]
        public string ProductCompanyMes { get; set; }

        /// <summary>
        /// 公司信息-简介
        /// </summary>
        [Description("简介信息")]
        public string ProductCompanyMesBrief { get; set; }

        /// <summary>
        /// 企业内容库名称
        /// </summary>
        [Description("企业内容库名称")]
        public string DocfuncCompanyName { get; set; }

        /// <summary>
        /// 个人内容库名称
        /// </summary>
        [Description("个人内容库名称")]
        public string DocFuncPersonalName { get; set; }

        /// <summary>
        /// 团队内容库名称
        /// </summary>
        [Description("团队内容库名称")]
        public string DocFuncMapName { get; set; }

        /// <summary>
        /// 产品logo
        /// </summary>
        [Description("产品logo")]
        public byte[] ProductLogo { get; set; }

        /// <summary>
        /// 门户logo
        /// </summary>
        [Description("门户logo")]
        public byte[] DoorLogo { get; set; }

        /// <summary>
        /// 登陆logo
        /// </summary>
        [Description("登录logo")]
        public byte[] LoginLogo { get; set; }

        /// <summary>
        /// 公司网址
        /// </summary>
        [Description("公司网址")]
        public string CompanyWebsite { get; set; }

        /// <summary>
        /// 顶部logo
        /// </summary>
        [Description("顶部logo")]
        public byte[] TopLogo { get; set; }
    }
}
