/*
 * Holds the main record of one ISO document as a plain object with no mapping attributes. Any int
 * or DateTime column that may be SQL null is kept as a value field plus a NotNull flag, while the
 * string columns and IsoId have no flag. Every flag starts false, so a fresh instance reports
 * those columns as null. Assigning a value property turns its flag on, and setting the flag
 * property directly can turn it off again without clearing the value. Clone gives a shallow copy
 * with flags and values kept together.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IsoInfoDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IsoInfoDataEntity : ICloneable
    {
        #region Model

        /// <summary>
        /// IsoId has no flag and is always treated as present, defaulting to 0.
        /// </summary>
        protected int _isoId;
        /// <summary>
        /// String columns such as IncidentId, IsoVerNum, IsoRule and IsoOperatorName have no flag;
        /// a string can hold null itself.
        /// </summary>
        protected string _incidentId;
        /// <summary>
        /// Each bool field below is the null flag for the value field that follows it; false means
        /// SQL null.
        /// </summary>
        protected bool _fileIdNotNull;
        protected int _fileId;
        protected bool _folderIdNotNull;
        protected int _folderId;
        protected string _isoVerNum;
        protected bool _isoFileIdNotNull;
        protected int _isoFileId;
        protected bool _isoTrainNotNull;
        protected int _isoTrain;
        protected bool _isoReviewNotNull;
        protected int _isoReview;
        protected bool _isoReviewIntervalNotNull;
        protected int _isoReviewInterval;
        protected string _isoRule;
        protected bool _isoOperatorNotNull;
        protected int _isoOperator;
        protected string _isoOperatorName;
        protected bool _isoOptTimeNotNull;
        protected DateTime _isoOptTime;
        protected bool _isoTypeNotNull;
        protected int _isoType;
        protected bool _isoEnableNotNull;
        protected int _isoEnable;
        protected bool _isoTrainStateNotNull;
        protected int _isoTrainState;
        protected bool _isoDistributeStateNotNull;
        protected int _isoDistributeState;
        protected bool _isoRecycleStateNotNull;
        protected int _isoRecycleState;
        protected bool _isoInvalidStateNotNull;
        protected int _isoInvalidState;

        public int IsoId
        {
            set { _isoId = value; }
            get { return _isoId; }
        }

        public string IncidentId
        {
            set { _incidentId = value; }
            get { return _incidentId; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool FileIdNotNull
        {
            get { return _fileIdNotNull; }
            // Writing false here leaves _fileId untouched, so a later read of FileId still returns
            // the old number even though the column counts as null.
            set { _fileIdNotNull = value; }
        }

        public int FileId
        {
            // For example, new IsoInfoDataEntity { FileId = 0 } gives FileIdNotNull true and
            // FileId 0, which stands for a stored zero, while an instance that never had FileId
            // set has FileIdNotNull false and FileId 0, which stands for a null.
            set { _fileIdNotNull = true; _fileId = value; }
            get { return _fileId; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool FolderIdNotNull
        {
            get { return _folderIdNotNull; }
            set { _folderIdNotNull = value; }
        }

        public int FolderId
        {
            // FolderId follows the same rule: assignment marks it non-null whatever the value.
            set { _folderIdNotNull = true; _folderId = value; }
            get { return _folderId; }
        }

        public string IsoVerNum
        {
            set { _isoVerNum = value; }
            get { return _isoVerNum; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoFileIdNotNull
        {
            get { return _isoFileIdNotNull; }
            set { _isoFileIdNotNull = value; }
        }

        public int IsoFileId
        {
            // IsoFileId is flagged separately from FileId, so either can be null while the other
            // holds a value.
            set { _isoFileIdNotNull = true; _isoFileId = value; }
            get { return _isoFileId; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoTrainNotNull
        {
            get { return _isoTrainNotNull; }
            set { _isoTrainNotNull = value; }
        }

        public int IsoTrain
        {
            set { _isoTrainNotNull = true; _isoTrain = value; }
            get { return _isoTrain; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoReviewNotNull
        {
            get { return _isoReviewNotNull; }
            set { _isoReviewNotNull = value; }
        }

        public int IsoReview
        {
            // IsoReview and IsoReviewInterval have separate flags, so one can be set while the
            // other stays null.
            set { _isoReviewNotNull = true; _isoReview = value; }
            get { return _isoReview; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoReviewIntervalNotNull
        {
            get { return _isoReviewIntervalNotNull; }
            set { _isoReviewIntervalNotNull = value; }
        }

        public int IsoReviewInterval
        {
            set { _isoReviewIntervalNotNull = true; _isoReviewInterval = value; }
            get { return _isoReviewInterval; }
        }

        public string IsoRule
        {
            set { _isoRule = value; }
            get { return _isoRule; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoOperatorNotNull
        {
            get { return _isoOperatorNotNull; }
            set { _isoOperatorNotNull = value; }
        }

        public int IsoOperator
        {
            // IsoOperator is flagged but IsoOperatorName is not, so a name can be present while
            // the operator id reads as null, or the other way round.
            set { _isoOperatorNotNull = true; _isoOperator = value; }
            get { return _isoOperator; }
        }

        public string IsoOperatorName
        {
            set { _isoOperatorName = value; }
            get { return _isoOperatorName; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoOptTimeNotNull
        {
            get { return _isoOptTimeNotNull; }
            set { _isoOptTimeNotNull = value; }
        }

        public DateTime IsoOptTime
        {
            // While IsoOptTimeNotNull is false, the getter returns DateTime.MinValue or a stale
            // time, so check the flag before using it.
            set { _isoOptTimeNotNull = true; _isoOptTime = value; }
            get { return _isoOptTime; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoTypeNotNull
        {
            get { return _isoTypeNotNull; }
            set { _isoTypeNotNull = value; }
        }

        public int IsoType
        {
            set { _isoTypeNotNull = true; _isoType = value; }
            get { return _isoType; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoEnableNotNull
        {
            get { return _isoEnableNotNull; }
            set { _isoEnableNotNull = value; }
        }

        public int IsoEnable
        {
            // IsoEnable is an int, not a bool, and any assigned value, including 0, counts as
            // non-null.
            set { _isoEnableNotNull = true; _isoEnable = value; }
            get { return _isoEnable; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoTrainStateNotNull
        {
            get { return _isoTrainStateNotNull; }
            set { _isoTrainStateNotNull = value; }
        }

        public int IsoTrainState
        {
            // The four state columns, for training, distribution, recycling and invalidation, each
            // have their own flag and can be set independently.
            set { _isoTrainStateNotNull = true; _isoTrainState = value; }
            get { return _isoTrainState; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoDistributeStateNotNull
        {
            get { return _isoDistributeStateNotNull; }
            set { _isoDistributeStateNotNull = value; }
        }

        public int IsoDistributeState
        {
            set { _isoDistributeStateNotNull = true; _isoDistributeState = value; }
            get { return _isoDistributeState; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoRecycleStateNotNull
        {
            get { return _isoRecycleStateNotNull; }
            set { _isoRecycleStateNotNull = value; }
        }

        public int IsoRecycleState
        {
            set { _isoRecycleStateNotNull = true; _isoRecycleState = value; }
            get { return _isoRecycleState; }
        }

        /// <summary>
        /// 是否为null值 注:tip:False表示sql数据库中的null值
        /// </summary>
        public bool IsoInvalidStateNotNull
        {
            get { return _isoInvalidStateNotNull; }
            set { _isoInvalidStateNotNull = value; }
        }

        public int IsoInvalidState
        {
            set { _isoInvalidStateNotNull = true; _isoInvalidState = value; }
            get { return _isoInvalidState; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies all fields, flags included; shared strings are immutable, so
            // changing the copy leaves the source untouched.
            return MemberwiseClone();
        }

        #endregion //Model
    }
}
