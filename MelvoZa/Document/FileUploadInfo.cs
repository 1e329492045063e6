/*
 * Serializable upload request carrying the file agent input. IsSecondPass stays false unless a
 * caller sets it.
 */
using MelvoZa.FileAgent;
using System;

namespace MelvoZa.Document
{
    [Serializable]
    public class FileUploadInfo
    {
        /// <summary>
        /// 文件代理入参信息
        /// </summary>
        public FAInput FAInput { get; set; }
        public bool IsSecondPass { get; set; } = false;


    }
}
