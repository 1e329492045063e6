/*
 * Serializable records for InWriter: a per-folder configuration whose ID also identifies a service
 * instance, an extraction record for a file version, a favorites collection summary and a lighter
 * favorite-chapter entry. They carry data only, and none of them validates its values.
 */
using System;

namespace MelvoZa.Api.InWriter
{
        /// <summary>
        /// 配置信息
        /// </summary>
        [Serializable]
        public class InWriterConfig
        {
            // 配置ID，同时也是服务实例ID
            public int Id { get; set; }
            // 文档类型
            public int DocType { get; set; }
            // 扩展名列表
            public string FileExtNames { get; set; }
            // 文件夹ID
            public int FolderId { get; set; }
            // 文件夹名称
            public string FolderName { get; set; }
            // 文件夹路径
            public string FolderPath { get; set; }
            // 创建人ID
            public int CreatorId { get; set; }
            // 创建人名称
            public string CreatorName { get; set; }
            // 创建时间
            public DateTime Created { get; set; } 
        }

        /// <summary>
        /// Extraction record: where the file version sits, the extraction IP, a state code and
        /// error text, the file length and timing. Duration is stored on its own rather than
        /// derived from StartTime and EndTime, and no unit for it is fixed here.
        /// </summary>
        [Serializable]
    public class InWriterExtractionRecordInfo
        {
            public int Id { get; set; }
            public int FileRegionId { get; set; }
            public int FileVerId { get; set; }
            public int FileId { get; set; }
            public string FilePath { get; set; }
            public string ExtractionIp { get; set; }
            public string FileExtName { get; set; }
            public int FileOpttype { get; set; }
            public DateTime ExtractionCreateTime { get; set; }
            public int ExtractionState { get; set; }
            public string ExtractionError { get; set; }
            public long ExtractionFileLength { get; set; }
            public int FileCreateoperator { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public int Duration { get; set; }
            public string FileName { get; set; }
            public string FolderPath { get; set; }
        }

        /// <summary>
        /// 收藏夹内容
        /// </summary>
    [Serializable]
    public class InWriterFavoriteInfo
        {
            /// <summary>
            /// Property names mix camelCase and PascalCase; name-based serializers emit them as
            /// written, so renaming one changes the serialized form. IsPrivate is an int, while
            /// IWFavoriteChapterInfo.isPrivate is a bool, so copying between them needs a
            /// conversion.
            /// </summary>
            public int favId { get; set; }
            public string favName { get; set; }
            public string favDesc { get; set; }
            public int favNum { get; set; }
            public int RefNum { get; set; }
            public int favCntNum { get; set; }
            public int IsPrivate { get; set; }
            public int userId { get; set; }
            public string creatorName { get; set; }
            public string creatorAvatar { get; set; }
            public int FavType { get; set; }
            public int CreatorId { get; set; }
        }

        /// <summary>
        /// 收藏片段
        /// </summary>
        [Serializable]
        public class IWFavoriteChapterInfo
        {
            /// <summary>
            /// Cut-down favorite entry: ID, name, an integer status code and a bool privacy flag.
            /// </summary>
            public int favId { get; set; }

            public string favName { get; set; }

            public int favStatus { get; set; }

            public bool isPrivate { get; set; }
        }
}
