/*
 * Holds a user's grade value for a folder as three int fields. It has no NHibernate mapping
 * attributes despite the using directives, and it matches the file grade entity with FolderId in
 * place of FileId.
 */
using System;

using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Data entity class.
    /// </summary>
    [Serializable]
    public partial class DmsUserFolderGradeDataEntity : ICloneable
    {
        protected int _folderId;
        protected int _userId;
        protected int _gradeValue;

        public int FolderId
        {
            get
            {
                return _folderId;
            }
            set
            {
                _folderId = value;
            }
        }

        public int UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }
        public int GradeValue
        {
            get
            {
                return _gradeValue;
            }
            set
            {
                _gradeValue = value;
            }
        }

        #region ICloneable Members
        public object Clone()
        {
            // MemberwiseClone copies the three int fields by value, so changing GradeValue on the
            // copy leaves the original unchanged.
            return MemberwiseClone();
        }
        #endregion

    }
}
