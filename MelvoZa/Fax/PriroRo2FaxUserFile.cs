/*
 * Serializable record linking a user, shown by real name, to one version of a fax file and its
 * file name.
 */
using System;

namespace MelvoZa.Fax
{

    [Serializable]
    public class PriroRo2FaxUserFile
    {
        #region constructors

        public PriroRo2FaxUserFile()
        {

        }

        #endregion

        #region Persistent Properties

        /// <summary>
        /// Sid is a key separate from UserId and FileId; all four ints are 0 on a new instance, and
        /// binary serialization stores these private field names.
        /// </summary>
        private int _sid;
        public int Sid
        {
            get { return _sid; }
            set { _sid = value; }
        }
        private int _userId;
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private int _fileId;
        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        private int _fileVerId;
        public int FileVerId
        {
            get { return _fileVerId; }
            set { _fileVerId = value; }
        }
        private string _userRealName;
        public string UserRealName
        {
            get { return _userRealName; }
            set { _userRealName = value; }
        }
        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        #endregion
    }

}
