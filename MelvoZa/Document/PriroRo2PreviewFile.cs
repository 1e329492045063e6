/*
 * A plain, serialisable bag of a file's identity, naming, size, version and state values for the
 * image preview. Nothing here checks or relates the values, so callers must fill them consistently
 * themselves.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 图片预览的文件信息
    /// </summary>
    [Serializable]
    public class PriroRo2PreviewFile
    {
        public int FileId { get; set; }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        public long FileLastSize { get; set; }

        public string FileExtName { get; set; }

        public int FileCurVerId { get; set; }

        public string FileCurVerNumStr { get; set; }

        public int FileCreateOperator { get; set; }

        public int FileType { get; set; }

        public string FileLastVerNumStr { get; set; }

        public int FileState { get; set; }
    }
}
