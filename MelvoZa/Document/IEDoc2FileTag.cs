/*
 * Serializable pairing of a file id with its tag text. Both properties only read and write private
 * fields, so FileId is 0 and FileTagContent null until set. No trimming or validation happens
 * here.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 文件标签表
    /// </summary>
    [Serializable]
    public class IEDoc2FileTag
    {
        private int file_id;
        private string fileTag_content;

        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId
        {
            get
            {
                return file_id;
            }
            set
            {
                file_id = value;
            }
        }
        /// <summary>
        /// 标签内容
        /// </summary>
        public string FileTagContent
        {
            get
            {
                return fileTag_content;
            }
            set
            {
                fileTag_content = value;
            }
        }
    }
}
