/*
 * Row entities for sync listings: SyncFileInfo and SyncFolderInfo each fill themselves from one
 * IDataReader row in SetPropertyValues, turning database NULLs into empty strings or 0. Each also
 * offers a static DataReadHandler that maps DBNull and null-character values to null.
 * FileVersionFeatures is not filled from the reader and stays null on a new instance unless set
 * separately.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using System.Data;
using MelvoZa.Document;

namespace MelvoZa.Data
{
    /// <summary>
    /// SyncFileInfo
    /// </summary>    
    [Serializable]
    public class SyncFileInfo : SerializableEntity
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        public int FileId { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件最终版本ID
        /// </summary>
        public int VerId { get; set; }
        /// <summary>
        /// 文件当前版本ID
        /// </summary>
        public int CurVerId { get; set; }
        /// <summary>
        /// 文件特征码
        /// </summary>
        public string InfoFeature { get; set; }

        /// <summary>
        /// File Version Feature code
        /// </summary>
        public List<string> FileVersionFeatures { get; set; }

        /// <summary>
        /// 设置内容
        /// </summary>
        /// <param name="reader"></param>
        public override void SetPropertyValues(IDataReader reader)
        {
            // file_id must be non-NULL: Convert.ToInt32 throws on DBNull.
            FileId = Convert.ToInt32(reader["file_id"]);
            // A NULL name becomes ""; any other value is cast straight to string, so the column
            // must come back as text or the cast throws.
            FileName = reader["file_name"].Equals(DBNull.Value) ? "" : (string)reader["file_name"];            
            // Example: a NULL file_lastVerId gives VerId 0; a non-NULL long 42 converts to 42, and
            // a value beyond the int range throws OverflowException.
            VerId = Convert.ToInt32(Convert.IsDBNull(reader["file_lastVerId"]) ? 0 : reader["file_lastVerId"]);
            CurVerId = Convert.ToInt32(Convert.IsDBNull(reader["file_curVerId"]) ? 0 : reader["file_curVerId"]);
            InfoFeature = reader["file_verFeaturesCode"].Equals(DBNull.Value) ? "" : (string)reader["file_verFeaturesCode"];
        }

        /// <summary>
        /// 解决数据库空数据在C#中为空异常问题
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static object DataReadHandler(object reader)
        {
            // Equals is called on the argument itself, so a null argument throws
            // NullReferenceException instead of returning null.
            if (reader.Equals(DBNull.Value))
            {
                return null;
            }
            // A boxed char equals only the char '\0' here; the string form needs its own check
            // below, and a boxed int 0 is returned unchanged.
            if (reader.Equals('\0'))
            {
                return null;
            }
            if (reader.Equals("\0"))
            {
                return null;
            }
            return reader;
        }
    }

    /// <summary>
    /// SyncFolderInfo
    /// </summary>    
    [Serializable]
    public class SyncFolderInfo : SerializableEntity
    {
        /// <summary>
        /// 目录ID
        /// </summary>
        public int FolderId { get; set; }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 设置内容
        /// </summary>
        /// <param name="reader"></param>
        public override void SetPropertyValues(IDataReader reader)
        {
            // Same rules as the file row: folder_id must be non-NULL, and a NULL folder_name
            // becomes "".
            FolderId = Convert.ToInt32(reader["folder_id"]);
            FolderName = reader["folder_name"].Equals(DBNull.Value) ? "" : (string)reader["folder_name"];
        }

        /// <summary>
        /// 解决数据库空数据在C#中为空异常问题
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static object DataReadHandler(object reader)
        {
            // Identical to SyncFileInfo.DataReadHandler: DBNull, the char '\0' and the
            // one-character string "\0" map to null; anything else is returned as is.
            if (reader.Equals(DBNull.Value))
            {
                return null;
            }
            if (reader.Equals('\0'))
            {
                return null;
            }
            if (reader.Equals("\0"))
            {
                return null;
            }
            return reader;
        }
    }
}
