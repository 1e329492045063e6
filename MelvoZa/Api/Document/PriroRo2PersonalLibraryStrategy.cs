using System;

namespace MelvoZa.Api.Document
{
    /// <summary>
    /// 个人库策略
    /// </summary>
    public class PriroRo2PersonalLibraryStrategy
    {
        /// <summary>
        /// 策略Id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 用户(组)Id
        /// </summary>
        public int MemberId { get; set; }

        /// <summary>
        /// 用户(组)名称
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 单个文件最大值
        /// </summary>
        public long MaxFileSize { get; set; }

        /// <summary>
        /// 文件夹扩展名校验类型（文件夹类型：0-黑名单模式  1-白名单模式）
        /// </summary>
        public int FolderExtensionVerifyType { get; set; }

        /// <summary>
        /// 禁止的扩展名列表 （jsp,html)
        /// </summary>
        public string ForbiddenFileExtensions { get; set; }

        /// <summary>
        /// 版本保留个数
        /// </summary>
        public int VersionNumber { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OperatorId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 类型：　1-用户  2-组
        /// </summary>
        public int MemberType { get; set; }
    }
}
