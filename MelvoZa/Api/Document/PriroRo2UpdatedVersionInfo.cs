/*
 * Version details used for installing updates: the core version fields of PriroRo2UpdatedVersion
 * without its download URL, level or strategy ID, plus a custom flag and custom path, an install
 * path, Android and Apple upgrade paths, the Apple bundle ID and the Alone flag.
 */
using System;

namespace MelvoZa.Api.Document
{
    [Serializable]
    public class PriroRo2UpdatedVersionInfo
    {

        //ID
        public string Versionid { get; set; }

        //更新文件名称
        public string FileName { get; set; }

        //文件类型
        public int FileType { get; set; }

        //端类型 ,客户端，iPad，iPhone
        public int ProductType { get; set; }

        //版本号
        public string VersionNumber { get; set; }

        //发布时间
        public System.DateTime ReleaseTime { get; set; }

        //备注
        public string Remarks { get; set; }

        public byte[] Image { get; set; }
        //是否自定义
        public bool Custom { get; set; }
        //自定义路径
        public string CustomPath { get; set; }
        // 安装文件目录
        public string InstallPath { get; set; }
        //android升级目录
        public string AndroidUpgradePath { get; set; }
        //apple升级目录
        public string AppleUpgradePath { get; set; }
        //apple包名BundleId
        public string BundleId { get; set; }

        //是否单独签收
        public bool Alone { get; set; }
    }
}
