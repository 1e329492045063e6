/*
 * Holds one permission application as plain fields behind properties, with no persistence
 * attributes. Each int and DateTime field is paired with a NotNull flag, and the value setter
 * turns that flag on, so callers can tell an unset 0 or DateTime.MinValue from a real value. The
 * flags have public setters of their own, so a caller can mark a value unset without clearing it.
 * Clone makes a member-wise copy; every field is a value type or a string, so the copy shares
 * nothing mutable with the original.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 权限申请信息
    /// </summary>
    [Serializable]
    public class PermApplicationDataEntity : ICloneable
    {
        
        /// <summary>
        /// A plain int with no NotNull flag, unlike ApplicationObjId, so an unset Id and an Id of 0
        /// look the same.
        /// </summary>
        protected int _id;


        /// <summary>
        /// Stored as given; this class neither parses nor checks it.
        /// </summary>
        protected string _procIncId

    ;

        /// <summary>
        /// Becomes true the first time ApplicationObjId is assigned, even when the value is 0. For
        /// example, a new entity reads 0 with this flag false; after ApplicationObjId = 0 it still
        /// reads 0, but the flag is true.
        /// </summary>
        protected bool _applicationObjIdNotNull;

        protected int _applicationObjId;


        protected string _applicationObjName

    ;


        protected string _applicationFolderPerm

    ;


        protected string _applicationChildrenFoldersPerm

    ;


        protected string _applicationChildrenFilesPerm

    ;


        protected string _applicationFilePerm

    ;

        /// <summary>
        /// Same pattern as the other NotNull flags: set by the ApplicationObjType setter and never
        /// cleared by it.
        /// </summary>
        protected bool _applicationObjTypeNotNull;

        protected int _applicationObjType;


        protected string _applicationCause

    ;

        /// <summary>
        /// Without this flag, an unassigned ApplicationDate would be indistinguishable from
        /// DateTime.MinValue, the default for DateTime.
        /// </summary>
        protected bool _applicationDateNotNull;

        protected DateTime _applicationDate;

        protected bool _insertDateTimeNotNull;

        protected DateTime _insertDateTime;

        /// <summary>
        /// Start and end of validity are tracked separately, so either end of the range can be left
        /// unset; nothing here checks that the start is before the end.
        /// </summary>
        protected bool _validityDateEndNotNull;

        protected DateTime _validityDateEnd;

        protected bool _validityDateStartNotNull;

        protected DateTime _validityDateStart;


        /// <summary>
        /// Like the other permission strings, this is carried as opaque text; null means it was
        /// never assigned.
        /// </summary>
        protected string _applicationFileVersPerm

    ;




        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }




        public string ProcIncId
        {
            get { return _procIncId; }
            set { _procIncId = value; }
        }




        /// <summary>
        /// Writing false here only lowers the flag and leaves the stored value untouched, so a
        /// later read of ApplicationObjId returns the old number.
        /// </summary>
        public bool ApplicationObjIdNotNull
        {
            get { return _applicationObjIdNotNull; }
            set { _applicationObjIdNotNull = value; }
        }

        public int ApplicationObjId
        {
            get { return _applicationObjId; }
            set
            {
                // The flag is raised before the value is stored. A subclass that writes the
                // protected field directly skips this and leaves the flag unchanged.
                _applicationObjIdNotNull = true;
                _applicationObjId = value;
            }
        }




        public string ApplicationObjName
        {
            get { return _applicationObjName; }
            set { _applicationObjName = value; }
        }




        public string ApplicationFolderPerm
        {
            get { return _applicationFolderPerm; }
            set { _applicationFolderPerm = value; }
        }




        public string ApplicationChildrenFoldersPerm
        {
            get { return _applicationChildrenFoldersPerm; }
            set { _applicationChildrenFoldersPerm = value; }
        }




        public string ApplicationChildrenFilesPerm
        {
            get { return _applicationChildrenFilesPerm; }
            set { _applicationChildrenFilesPerm = value; }
        }




        public string ApplicationFilePerm
        {
            get { return _applicationFilePerm; }
            set { _applicationFilePerm = value; }
        }

        public bool ApplicationObjTypeNotNull
        {
            get { return _applicationObjTypeNotNull; }
            set { _applicationObjTypeNotNull = value; }
        }

        /// <summary>
        /// Assigning any value, 0 included, marks the type as present through
        /// _applicationObjTypeNotNull.
        /// </summary>
        public int ApplicationObjType
        {
            get { return _applicationObjType; }
            set
            {
                _applicationObjTypeNotNull = true;
                _applicationObjType = value;
            }
        }




        public string ApplicationCause
        {
            get { return _applicationCause; }
            set { _applicationCause = value; }
        }

        public bool ApplicationDateNotNull
        {
            get { return _applicationDateNotNull; }
            set { _applicationDateNotNull = value; }
        }

        /// <summary>
        /// Raises _applicationDateNotNull on every assignment, so assigning default(DateTime) still
        /// counts as set.
        /// </summary>
        public DateTime ApplicationDate
        {
            get { return _applicationDate; }
            set
            {
                _applicationDateNotNull = true;
                _applicationDate = value;
            }
        }

        public bool InsertDateTimeNotNull
        {
            get { return _insertDateTimeNotNull; }
            set { _insertDateTimeNotNull = value; }
        }

        /// <summary>
        /// The same flag-then-value pattern applies here, with _insertDateTimeNotNull.
        /// </summary>
        public DateTime InsertDateTime
        {
            get { return _insertDateTime; }
            set
            {
                _insertDateTimeNotNull = true;
                _insertDateTime = value;
            }
        }

        public bool ValidityDateEndNotNull
        {
            get { return _validityDateEndNotNull; }
            set { _validityDateEndNotNull = value; }
        }

        /// <summary>
        /// Sets _validityDateEndNotNull; the end date is not compared with ValidityDateStart.
        /// </summary>
        public DateTime ValidityDateEnd
        {
            get { return _validityDateEnd; }
            set
            {
                _validityDateEndNotNull = true;
                _validityDateEnd = value;
            }
        }

        public bool ValidityDateStartNotNull
        {
            get { return _validityDateStartNotNull; }
            set { _validityDateStartNotNull = value; }
        }

        /// <summary>
        /// Sets _validityDateStartNotNull on every assignment.
        /// </summary>
        public DateTime ValidityDateStart
        {
            get { return _validityDateStart; }
            set
            {
                _validityDateStartNotNull = true;
                _validityDateStart = value;
            }
        }




        public string ApplicationFileVersPerm
        {
            get { return _applicationFileVersPerm; }
            set { _applicationFileVersPerm = value; }
        }

        /// <summary>
        /// Declared next to its property rather than with the fields at the top, but it behaves
        /// like the other string permission fields.
        /// </summary>
        protected string _applicationFolderAttachsPerm;

        public string ApplicationFolderAttachsPerm
        {
            get { return _applicationFolderAttachsPerm; }
            set { _applicationFolderAttachsPerm = value; }
        }

        protected string _applicationFileAttachsPerm;

        public string ApplicationFileAttachsPerm
        {
            get { return _applicationFileAttachsPerm; }
            set { _applicationFileAttachsPerm = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, the NotNull flags included, so the clone reports
            // the same set/unset state as the source.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public PermApplicationDataEntity()
        {
        }
        #endregion


    }
}
