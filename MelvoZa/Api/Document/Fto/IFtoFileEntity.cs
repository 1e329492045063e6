/*
 * Describes one stored file entity: whole-content and header MD5 strings, size, extension, storage
 * path, platform and storage IDs, area, reference count, saved space and whether it is finished.
 */
using System;

namespace MelvoZa.Api.Document.Fto
{
        public class IFtoFileEntity
        {
            /// <summary>
            /// Hibernate映射对应的pojo类
            /// </summary>
            public string FileEntityId { get; set; }
            public int AreaId { get; set; }
            public string FileMD5 { get; set; }
            public bool Finished { get; set; }
            /// <summary>
            /// CreateTime and UpdateTime are not nullable, so unset values read as
            /// DateTime.MinValue.
            /// </summary>
            public DateTime CreateTime { get; set; }
            public string HeadMD5 { get; set; }
            public string StoragePath { get; set; }
            public int StoragePlatform { get; set; }
            public long FileSize { get; set; }
            public DateTime UpdateTime { get; set; }
            public int ReferencedCount { get; set; }
            public long SaveSpace { get; set; }
            public int StorageId { get; set; }
            public string ExtensionName { get; set; }
        }
}
