/*
 * Upload request extended with the FileVerValueInfo of the version being updated. It inherits
 * FAInput and IsSecondPass from FileUploadInfo.
 */
using MelvoZa.FileAgent;
using System;

namespace MelvoZa.Document
{
    [Serializable]
    public class FileUpdateInfo: FileUploadInfo
    {
        /// <summary>
        /// 文件阅读权限
        /// </summary>
        public FileVerValueInfo FileVerValueInfo { get; set; }

    }
}
