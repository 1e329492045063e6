/*
 * Carries a permission record for a security category: the category id, a level, and six more int
 * values whose names refer to folders, files, file versions, attachments and another category id.
 * Each property only reads or writes its protected field. Clone yields an independent copy because
 * all eight fields are ints. No mapping attributes are attached, so NHibernate attribute mapping
 * does not cover it.
 */
namespace MelvoZa.Data.DataEntities
{
    using System;

    [Serializable]
    public class DmsSecPermDataEntity : ICloneable
    {
        protected int _cateId;
        protected int _permLevel;
        protected int _permFolder;
        protected int _permFolders;
        protected int _permFiles;
        /// <summary>
        /// The names PermPermFileVers and PermPermFileAttachs repeat Perm, and references must use
        /// them exactly as spelled.
        /// </summary>
        protected int _permPermFileVers;
        /// <summary>
        /// PermCateId is separate from CateId above, and the class keeps no rule tying the two
        /// together.
        /// </summary>
        protected int _permCateId;
        protected int _permPermFileAttachs;

        public int CateId
        {
            get
            {
                return this._cateId;
            }
            set
            {
                this._cateId = value;
            }
        }

        public int PermLevel
        {
            get
            {
                return this._permLevel;
            }
            set
            {
                this._permLevel = value;
            }
        }

        public int PermFolder
        {
            get
            {
                return this._permFolder;
            }
            set
            {
                this._permFolder = value;
            }
        }

        public int PermFolders
        {
            get
            {
                return this._permFolders;
            }
            set
            {
                this._permFolders = value;
            }
        }

        public int PermFiles
        {
            get
            {
                return this._permFiles;
            }
            set
            {
                this._permFiles = value;
            }
        }

        public int PermPermFileVers
        {
            get
            {
                return this._permPermFileVers;
            }
            set
            {
                this._permPermFileVers = value;
            }
        }

        public int PermCateId
        {
            get
            {
                return this._permCateId;
            }
            set
            {
                this._permCateId = value;
            }
        }

        public int PermPermFileAttachs
        {
            get
            {
                return this._permPermFileAttachs;
            }
            set
            {
                this._permPermFileAttachs = value;
            }
        }

        /// <summary>
        /// This returns object, so callers cast the result to DmsSecPermDataEntity.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }
}
