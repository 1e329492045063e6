/*
 * Maps a dms_cloudfile row with explicit backing fields: user id, storage folder id, last folder
 * id, language, update time and remark. Two unmapped Boolean flags record whether StorageFolderId
 * and Updatetime have been assigned, because their int and DateTime fields have no null value of
 * their own. Each flag turns true when the matching setter runs.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_cloudfile")]
    public class Dms_CloudfileDataEntity
    {
        #region Member Variables

        protected int _id;
        protected string _userId;
        protected Boolean _storageFolderIdNotNull;
        protected int _storageFolderId;
        protected string _lastFolderId;
        protected string _userLang;
        protected Boolean _updatetimeNotNull;
        protected DateTime _updatetime;
        protected string _remark;

        #endregion

        #region Public Properties

        /// <summary>
        /// Id uses NHibernate's native generator; the sequence_name parameter applies where the
        /// dialect draws keys from sequences.
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_rpt_filerecentopt")]
        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Property(Column = "user_id", Name = "UserId", TypeType = typeof(string), Length = 68)]
        public virtual string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// This flag has no Property attribute, so it is never stored. A new object starts with
        /// false until StorageFolderId is set.
        /// </summary>
        public virtual Boolean StorageFolderIdNotNull
        {
            get { return _storageFolderIdNotNull; }
            set { _storageFolderIdNotNull = value; }
        }


        [Property(Column = "storageFolderId", Name = "StorageFolderId", TypeType = typeof(int))]
        public virtual int StorageFolderId
        {
            get { return _storageFolderId; }
            set
            {
                // Setting any value, including 0, marks the folder id as present. The flag is
                // never cleared here, so once true it stays true unless written directly.
                _storageFolderIdNotNull = true;
                _storageFolderId = value;
            }
        }

        /// <summary>
        /// Unlike StorageFolderId, this folder id is kept as a string of up to 500 characters.
        /// </summary>
        [Property(Column = "lastFolderId", Name = "LastFolderId", TypeType = typeof(string), Length = 500)]
        public virtual string LastFolderId
        {
            get { return _lastFolderId; }
            set { _lastFolderId = value; }
        }

        [Property(Column = "user_lang", Name = "UserLang", TypeType = typeof(string), Length = 50)]
        public virtual string UserLang
        {
            get { return _userLang; }
            set { _userLang = value; }
        }



        public virtual Boolean UpdatetimeNotNull
        {
            get { return _updatetimeNotNull; }
            set { _updatetimeNotNull = value; }
        }


        [Property(Column = "updatetime", Name = "Updatetime", TypeType = typeof(DateTime))]
        public virtual DateTime Updatetime
        {
            get { return _updatetime; }
            set
            {
                // This follows the same pattern as StorageFolderId: any assignment, even
                // DateTime.MinValue, sets the flag to true.
                _updatetimeNotNull = true;
                _updatetime = value;
            }
        }

        [Property(Column = "remark", Name = "Remark", TypeType = typeof(string), Length = 500)]
        public virtual string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        #endregion
    }
}
