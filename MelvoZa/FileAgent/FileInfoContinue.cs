using System;
using System.Runtime.Serialization;

namespace MelvoZa.FileAgent
{
    [Serializable]
    [DataContract]
    public class FileInfoContinue
    {
        /// <summary>
        /// The default block size is 1024 * 200 = 204800 bytes. A deserialized MaxSize replaces it.
        /// </summary>
        private int _maxSize = 1024 * 200; // 200KB

        /// <summary>
        /// 文件总大小
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Length { get; set; }

        /// <summary>
        /// 存储服务器所在的绝对路径
        /// </summary>
        [DataMember(IsRequired = true)]
        public string FilePath { get; set; }

        /// <summary>
        /// 文件块数据
        /// </summary>
        [DataMember]
        public byte[] BlockData { get; set; }

        /// <summary>
        /// 当前的起始位置(0--Length)
        /// </summary>
        [DataMember(IsRequired = true)]
        public long FilePos { get; set; }

        /// <summary>
        /// 异常信息
        /// </summary>
        [DataMember]
        public string Error { get; set; }

        /// <summary>
        /// 最大文件块大小
        /// </summary>
        [DataMember]
        public int MaxSize { get { return this._maxSize; } set { this._maxSize = value; } }

        /// <summary>
        /// 文件唯一标识, 在服务器端生成
        /// </summary>
        [DataMember]
        public string FileGuidName { get; set; }
    }
}
