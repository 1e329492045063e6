/*
 * Write request for the file agent. Besides the base fields it holds the whole-file MD5, the head
 * MD5 and the file size, and every constructor ends by marking the operation as Write. Two
 * overloads take raw values, and the second of them also takes a file name. The third copies the
 * hashes and size from existing storage info. Each overload runs the base validation first, so its
 * own checks only see input that already passed the StorageId and file-name rules.
 */
using System;

namespace MelvoZa.FileAgent
{
    /// <summary>
    /// 文件代理写入文件输入模型
    /// </summary>
    [Serializable]
    public class FAWriteFileInput : FAInput
    {
        /// <summary>
        /// 文件代理写入文件输入模型
        /// </summary>
        /// <param name="fileVerId">文件版本id</param>
        /// <param name="fileStorageType">文件存储类型</param>
        /// <param name="ruleStorageResult">存储规则输出</param>
        /// <param name="fileMd5">文件MD5码</param>
        /// <param name="headMd5">文件头MD5</param>
        /// <param name="fileSize">文件大小</param>
        public FAWriteFileInput(int fileVerId, FDFS.FileStorageType fileStorageType, RuleStorageService.RuleStorageResult ruleStorageResult, string fileMd5, string headMd5 = "", long fileSize = 0)
            : base(fileVerId, fileStorageType, ruleStorageResult, string.Empty)
        {
            this.FileMd5 = fileMd5;
            this.HeadMd5 = headMd5;
            // A conversion-file write needs a non-zero size, while other storage types accept the
            // default of 0. This overload passes an empty name to the base, so a ConversionFile
            // request already fails there on the file-name rule and never reaches this check.
            if (fileStorageType == FDFS.FileStorageType.ConversionFile && fileSize == 0)
            {
                throw new Exception("上传转档文件，必须传入[fileSize]参数");
            }
            this.FileSize = fileSize;
            // Replaces the Read default set by the base class.
            this.FAOperateType = FAOperateType.Write;
        }

        /// <summary>
        /// 文件代理写入文件输入模型
        /// </summary>
        /// <param name="fileVerId">文件版本id</param>
        /// <param name="fileStorageType">文件存储类型</param>
        /// <param name="ruleStorageResult">存储规则输出</param>
        /// <param name="fileName">文件名称，需要传文件的扩展名</param>
        /// <param name="fileMd5">文件MD5码</param>
        /// <param name="headMd5">文件头MD5</param>
        /// <param name="fileSize">文件大小</param>
        public FAWriteFileInput(int fileVerId, FDFS.FileStorageType fileStorageType, RuleStorageService.RuleStorageResult ruleStorageResult, string fileName, string fileMd5, string headMd5 = "", long fileSize = 0)
            : base(fileVerId, fileStorageType, ruleStorageResult, fileName)
        {
            this.FileMd5 = fileMd5;
            this.HeadMd5 = headMd5;
            // Same size rule as the overload without a name. Here the base has already accepted
            // the name, so fileSize is the only check left for conversion files.
            if (fileStorageType == FDFS.FileStorageType.ConversionFile && fileSize == 0)
            {
                throw new Exception("上传转档文件，必须传入[fileSize]参数");
            }
            this.FileSize = fileSize;
            this.FAOperateType = FAOperateType.Write;
        }

        /// <summary>
        /// 文件代理写入文件输入模型
        /// </summary>
        /// <param name="fileStorageInfo">文件存储信息</param>
        /// <param name="fileVer">文件版本对象</param>
        /// <param name="ruleStorageResult">存储规则输出</param>
        public FAWriteFileInput(FDFS.PriroRo2FileStorageInfo fileStorageInfo, MelvoZa.Document.IEDoc2FileVer fileVer, RuleStorageService.RuleStorageResult ruleStorageResult)
            : base(fileStorageInfo, fileVer, ruleStorageResult)
        {
            // Conversion files cannot be written through this overload at all. The exception comes
            // after the base constructor has already validated and stored the input.
            if (fileStorageInfo.FileStorageType == FDFS.FileStorageType.ConversionFile)
            {
                throw new Exception("转档不支持new FAWriteFileInput(PriroRo2FileStorageInfo fileStorageInfo, IEDoc2FileVer fileVer, RuleStorageResult ruleStorageResult)的构造方法");
            }
            // Hashes and size come from the storage info rather than from separate arguments.
            this.FileMd5 = fileStorageInfo.FileMd5;
            this.HeadMd5 = fileStorageInfo.HeadMD5;
            this.FileSize = fileStorageInfo.FileSize;
            this.FAOperateType = FAOperateType.Write;
        }

        /// <summary>
        /// 文件MD5码
        /// </summary>
        public string FileMd5 { get; private set; }

        /// <summary>
        /// 文件头MD5
        /// </summary>
        public string HeadMd5 { get; private set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize { get; private set; }
    }
}
