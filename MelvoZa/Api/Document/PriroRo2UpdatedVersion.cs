/*
 * Describes a published update package: file name and type, download URL, target product, version
 * string, release time, remarks, image bytes, level and the ID of its upgrade strategy.
 */
using System;

namespace MelvoZa.Api.Document
{
    [Serializable]
    public class PriroRo2UpdatedVersion
    {
        //ID
        public string Versionid { get; set; }

        //更新文件名称
        public string FileName { get; set; }

        //文件类型
        public int FileType { get; set; }

        //更新包下载地址
        public string DownloadUrl { get; set; }

        //端类型 ,客户端，iPad，iPhone
        public int ProductType { get; set; }

        //版本号
        public string VersionNumber { get; set; }

        //发布时间
        public System.DateTime ReleaseTime { get; set; }

        //备注
        public string Remarks { get; set; }

        public byte[] Image { get; set; }

        public int Level { get; set; }

        /// <summary>
        /// A string ID, the same type as Strategyid in PriroRo2UpgradingStrategy and
        /// PriroRo2Installationlog.
        /// </summary>
        public string strategyid { get; set; }

    }
}
