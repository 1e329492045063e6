/*
 * Reads one row of an index-list query and copies it into the file, file-content or folder index
 * business entities. SetPropertyValues always reads object_id, index_state and index_time, and
 * reads index_storename, index_site and index_count only when they hold non-empty text. Each Map
 * method copies the same six values and differs only in the target type and in whether ObjectId
 * becomes FileId or FolderId.
 */
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using System;
using System.Data;

namespace MelvoZa.Data._jc.DataEntities
{
    /// <summary>
    /// 索引表相关实体的公用对象
    /// </summary>
    [Serializable]
    public class IndexListDataEntity : Entity
    {
        /// <summary>
        /// The columns object_id, index_state and index_time are mandatory; the other three are
        /// read only when present with text.
        /// </summary>
        public override void SetPropertyValues(IDataReader reader)
        {
            // A direct cast requires the column to come back as a boxed Int32; a long or decimal
            // column would throw InvalidCastException.
            this.ObjectId = (int)reader["object_id"];
            this.IndexState = (int)reader["index_state"];
            // index_time is turned into text and parsed again with the current culture, so its
            // string format must be parseable under that culture.
            this.IndexDateTime = DateTime.Parse(reader["index_time"].ToString());
            // DBNull.ToString() returns an empty string, so the IsNullOrEmpty test also skips
            // database NULLs and IndexStorename stays null.
            if (reader["index_storename"] != null &&
                !string.IsNullOrEmpty(reader["index_storename"].ToString()))
            {
                //因indexlist已经弃用该索引，此处兼容处理
                this.IndexStorename = (string)reader["index_storename"];
            }
            // When index_site is NULL, IndexSite keeps its default of 0.
            if (reader["index_site"] != null &&
                !string.IsNullOrEmpty(reader["index_site"].ToString()))
            {
                this.IndexSite = (int)reader["index_site"];
            }
            // When index_count is NULL, IndexCount keeps its default of 0.
            if (reader["index_count"] != null &&
                !string.IsNullOrEmpty(reader["index_count"].ToString()))
            {
                this.IndexCount = (int)reader["index_count"];
            }
        }


        public int ObjectId
        {
            get;
            set;
        }
        public int IndexState
        {
            get;
            set;
        }
        public DateTime IndexDateTime
        {
            get;
            set;
        }
        public string IndexStorename
        {
            get;
            set;
        }
        public int IndexSite
        {
            get;
            set;
        }
        public int IndexCount
        {
            get;
            set;
        }

        /// <summary>
        /// 用于将sql语句读取出来的实现数据实现类转为具体业务实体
        /// </summary>
        /// <returns></returns>
        public DmsIndexfileDataEntity MapIndexfileDataEntity()
        {
            // ObjectId maps to FileId; optional values that were skipped are copied as 0 or null.
            return new DmsIndexfileDataEntity()
            {
                FileId = this.ObjectId,
                IndexCount = this.IndexCount,
                IndexSite = this.IndexSite,
                IndexState = this.IndexState,
                IndexTime = this.IndexDateTime,
                IndexStorename = this.IndexStorename
            };
        }
        /// <summary>
        /// 用于将sql语句读取出来的实现数据实现类转为具体业务实体
        /// </summary>
        /// <returns></returns>
        public DmsIndexfilecontentDataEntity MapIndexfilecontentDataEntity()
        {
            // Same copy as the file mapping but into the file-content index entity; ObjectId again
            // becomes FileId.
            return new DmsIndexfilecontentDataEntity()
            {
                FileId = this.ObjectId,
                IndexCount = this.IndexCount,
                IndexSite = this.IndexSite,
                IndexState = this.IndexState,
                IndexTime = this.IndexDateTime,
                IndexStorename = this.IndexStorename
            };
        }
        /// <summary>
        /// 用于将sql语句读取出来的实现数据实现类转为具体业务实体
        /// </summary>
        /// <returns></returns>
        public DmsIndexfolderDataEntity MapIndexfolderDataEntity()
        {
            // For folders ObjectId becomes FolderId; the other five values are copied unchanged.
            return new DmsIndexfolderDataEntity()
            {
                FolderId = this.ObjectId,
                IndexCount = this.IndexCount,
                IndexSite = this.IndexSite,
                IndexState = this.IndexState,
                IndexTime = this.IndexDateTime,
                IndexStorename = this.IndexStorename
            };
        }
    }
}
