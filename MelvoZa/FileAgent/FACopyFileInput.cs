using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 文件代理复制文件输入模型
    /// </summary>
    [Serializable]
    public class FACopyFileInput : FAInput
    {
        /// <summary>
        /// 文件代理复制文件输入模型
        /// </summary>
        /// <param name="fileVerId">源文件版本id</param>
        /// <param name="targetFileVerId">目标文件版本id</param>
        /// <param name="fileStorageType">文件存储类型</param>
        /// <param name="ruleStorageResult">存储规则输出</param>
        public FACopyFileInput(int fileVerId, int targetFileVerId, FDFS.FileStorageType fileStorageType, RuleStorageService.RuleStorageResult ruleStorageResult)
            : this(fileVerId, targetFileVerId, fileStorageType, ruleStorageResult, string.Empty)
        {
        }

        /// <summary>
        /// 文件代理复制文件输入模型
        /// </summary>
        /// <param name="fileVerId">源文件版本id</param>
        /// <param name="targetFileVerId">目标文件版本id</param>
        /// <param name="fileStorageType">文件存储类型</param>
        /// <param name="ruleStorageResult">存储规则输出</param>
        /// <param name="fileName">转档文件名称，需要传入转档文件的扩展名</param>
        public FACopyFileInput(int fileVerId, int targetFileVerId, FDFS.FileStorageType fileStorageType, RuleStorageService.RuleStorageResult ruleStorageResult, string fileName)
            : base(fileVerId, fileStorageType, ruleStorageResult, fileName)
        {
            // Only the target version id is kept. The source version id and the storage rule are
            // held in the base properties.
            this.TargetFileVerId = targetFileVerId;
            this.FAOperateType = FAOperateType.Copy;
        }

        /// <summary>
        /// 目标文件版本Id
        /// </summary>
        public int TargetFileVerId { get; private set; }
    }
}
