/*
 * Holds one ISO draft record as a plain object with no mapping attributes. Each nullable column is
 * stored as a value plus a NotNull flag. The flags start false, so a new instance treats every
 * such column as null until its property is assigned. Assigning the value property sets its flag,
 * while writing the flag directly can mark a column null again. Clone yields a shallow copy that
 * carries the flags along with the values.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IsoDraftDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IsoDraftDataEntity : ICloneable
    {
        #region Model

        protected int _draftId;
        /// <summary>
        /// A false flag stands for SQL null in the column and tells readers to ignore the paired
        /// value.
        /// </summary>
        protected bool _fileIdNotNull;
        protected int _fileId;
        protected bool _isoFileIdNotNull;
        protected int _isoFileId;
        protected bool _folderIdNotNull;
        protected int _folderId;
        protected bool _draftTypeNotNull;
        protected int _draftType;
        protected bool _draftOperatorNotNull;
        protected int _draftOperator;
        protected bool _createTimeNotNull;
        protected DateTime _createTime;
        protected string _draftDes;

        public int DraftId
        {
            set { _draftId = value; }
            get { return _draftId; }
        }

        /// <summary>
        /// 获取文件编号是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool FileIdNotNull
        {
            get { return _fileIdNotNull; }
            // Writing false here does not clear _fileId; only the flag decides whether the value
            // counts.
            set { _fileIdNotNull = value; }
        }

        public int FileId
        {
            // Any assignment, including 0, marks the column non-null; for example FileId = 0 gives
            // FileIdNotNull true and FileId 0.
            set { _fileIdNotNull = true; _fileId = value; }
            get { return _fileId; }
        }

        /// <summary>
        /// 获取ISO的文件编号是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool IsoFileIdNotNull
        {
            get { return _isoFileIdNotNull; }
            set { _isoFileIdNotNull = value; }
        }

        public int IsoFileId
        {
            set { _isoFileIdNotNull = true; _isoFileId = value; }
            get { return _isoFileId; }
        }

        /// <summary>
        /// 获取文件夹编号是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool FolderIdNotNull
        {
            get { return _folderIdNotNull; }
            set { _folderIdNotNull = value; }
        }

        public int FolderId
        {
            set { _folderIdNotNull = true; _folderId = value; }
            get { return _folderId; }
        }

        /// <summary>
        /// 获取文件类型是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool DraftTypeNotNull
        {
            get { return _draftTypeNotNull; }
            set { _draftTypeNotNull = value; }
        }

        public int DraftType
        {
            // DraftType carries its own flag like the id columns, so an unset type is null rather
            // than zero.
            set { _draftTypeNotNull = true; _draftType = value; }
            get { return _draftType; }
        }

        /// <summary>
        /// 获取创建人是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool DraftOperatorNotNull
        {
            get { return _draftOperatorNotNull; }
            set { _draftOperatorNotNull = value; }
        }

        public int DraftOperator
        {
            set { _draftOperatorNotNull = true; _draftOperator = value; }
            get { return _draftOperator; }
        }

        /// <summary>
        /// 获取创建时间是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool CreateTimeNotNull
        {
            get { return _createTimeNotNull; }
            set { _createTimeNotNull = value; }
        }

        public DateTime CreateTime
        {
            // Until CreateTime is assigned, CreateTimeNotNull is false and the getter returns
            // DateTime.MinValue.
            set { _createTimeNotNull = true; _createTime = value; }
            get { return _createTime; }
        }

        public string DraftDes
        {
            // DraftDes has no flag; a string field can hold null itself.
            set { _draftDes = value; }
            get { return _draftDes; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The shallow copy shares the DraftDes string, which is immutable, so the clone can be
            // changed without affecting the source.
            return MemberwiseClone();
        }


        #endregion
    }
}
