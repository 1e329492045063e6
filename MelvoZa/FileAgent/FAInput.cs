/*
 * Base request model for the file agent. It carries the file version id, storage type, storage
 * rule result and file name, and checks them when the object is built. The id-based constructor is
 * marked for Newtonsoft.Json, so deserialized instances pass the same checks. The other
 * constructor takes storage info plus a version object, chains into the id-based one, and then
 * also keeps both objects. The derived request types shown call one of these constructors and then
 * overwrite FAOperateType.
 */
using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 文件代理输入模型
    /// </summary>
    [Serializable]
    public class FAInput
    {
        /// <summary>
        /// Defaults to Read. Derived constructors replace it, for example with Copy or Write, after
        /// the base constructor has run.
        /// </summary>
        public FAOperateType FAOperateType { get; protected set; } = FAOperateType.Read;

        /// <summary>
        /// 文件代理输入模型
        /// </summary>
        /// <param name="fileVerId">文件版本id</param>
        /// <param name="fileStorageType">文件存储类型</param>
        /// <param name="ruleStorageResult">存储规则输出</param>
        /// <param name="fileName">文件名称：读取或写入温转档文件时必传文件名，读/写源文件不传文件名</param>
        [Newtonsoft.Json.JsonConstructor]
        public FAInput(int fileVerId, FDFS.FileStorageType fileStorageType, RuleStorageService.RuleStorageResult ruleStorageResult, string fileName)
        {
            this.FileVerId = fileVerId;
            this.FileStorageType = fileStorageType;
            this.RuleStorageResult = ruleStorageResult;

            // A StorageId of 0 is rejected, so every instance that is built points at a concrete
            // storage location.
            if (ruleStorageResult.StorageId == 0)
            {
                throw new Exception("必须传入[RuleStorageResult.StorageId]");
            }

            // For ConversionFile a null or empty fileName throws; every other storage type accepts
            // an empty name.
            if (fileStorageType == FDFS.FileStorageType.ConversionFile && string.IsNullOrEmpty(fileName))
            {
                throw new Exception("操作转档文件，必须传入[fileName]参数");
            }
            this.FileName = fileName;
        }

        /// <summary>
        /// 文件代理输入模型
        /// </summary>
        /// <param name="fileStorageInfo"></param>
        /// <param name="fileVer"></param>
        /// <param name="ruleStorageResult"></param>
        public FAInput(FDFS.PriroRo2FileStorageInfo fileStorageInfo, MelvoZa.Document.IEDoc2FileVer fileVer, RuleStorageService.RuleStorageResult ruleStorageResult)
            : this(fileStorageInfo.FileVerId, fileStorageInfo.FileStorageType, ruleStorageResult, fileStorageInfo.FileName)
        {
            if (fileStorageInfo.FileStorageType == FDFS.FileStorageType.ConversionFile && string.IsNullOrEmpty(fileStorageInfo.FileName))
            {
                throw new Exception("操作转档文件，必须传入[fileName]参数");
            }

            // These two stay null when the object is built through the id-based constructor.
            this.FileStorageInfo = fileStorageInfo;
            this.FileVer = fileVer;
        }

        /// <summary>
        /// No constructor sets this, so it stays 0 unless the caller assigns it.
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 文件版本ID
        /// </summary>
        public int FileVerId { get; protected set; }

        /// <summary>
        /// 文件存储类型
        /// </summary>
        public FDFS.FileStorageType FileStorageType { get; protected set; }

        /// <summary>
        /// 文件存储规则
        /// </summary>
        public RuleStorageService.RuleStorageResult RuleStorageResult { get; protected set; }

        /// <summary>
        /// 文件名称：
        /// 读/写原表时设置为 ”文件名”
        /// 读/写转档表时为 “转档GUID”
        /// </summary>
        public string FileName { get; protected set; }

        public FDFS.PriroRo2FileStorageInfo FileStorageInfo { get; protected set; }

        public Document.IEDoc2FileVer FileVer { get; protected set; }
    }
}
