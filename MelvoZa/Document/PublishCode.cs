/*
 * Creates and classifies share-link codes: a one-letter type prefix followed by a GUID with its
 * hyphens removed, where the prefix alone tells file from folder.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 外链分享CODE，注意，前辍为常量
    /// 以后扩展，只允许添加新前辍，老的不允许修改
    /// 文件前辍为A+GUID
    /// 目录前辍为B+GUID
    /// </summary>
    public class PublishCode
    {
        public const string FILE_PUBLISH_PREFIX = "A";
        public const string FOLDER_PUBLISH_PREFIX = "B";
        /// <summary>
        /// 取得文件的外链分享CODE
        /// </summary>
        /// <returns></returns>
        public static string GenerateFilePublishCode()
        {
            // Guid.ToString() gives 36 characters with four hyphens; stripping them leaves 32
            // lowercase hex digits, so each code is 33 characters, "A" plus 32 hex.
            return FILE_PUBLISH_PREFIX + Guid.NewGuid().ToString().Replace("-", string.Empty);
        }
        /// <summary>
        /// 取得目录的外链分享CODE
        /// </summary>
        /// <returns></returns>
        public static string GenerateFolderPublishCode()
        {
            return FOLDER_PUBLISH_PREFIX + Guid.NewGuid().ToString().Replace("-", string.Empty);
        }

        public static PublishObjectType GetPublishObjectType(string publishCode)
        {
            // Only the first character is read: an empty code makes Substring throw
            // ArgumentOutOfRangeException, a null code throws NullReferenceException, and matching
            // is case-sensitive, so "a…" gives Unknown.
            string prefix = publishCode.Substring(0,1);
            switch (prefix)
            {
                case FILE_PUBLISH_PREFIX: return PublishObjectType.File;
                case FOLDER_PUBLISH_PREFIX: return PublishObjectType.Folder;
                default: return PublishObjectType.Unknown;
            }
        }
    }
}
