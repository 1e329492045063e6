/*
 * Serializable record of one outgoing fax: the file and version sent, who created the file and who
 * sent the fax, each kept as an ID plus a separate display name, the number and receiver, the
 * creation time and the parent folder. Every property is a plain get and set over its own private
 * field.
 */
using System;

namespace MelvoZa.Fax
{

    [Serializable]
    public class PriroRo2FaxOutbox
    {
        #region constructors

        public PriroRo2FaxOutbox()
        {

        }
        #endregion

        #region Persistent Properties

        /// <summary>
        /// Binary serialization stores these private field names, so renaming any of them changes
        /// the stored shape.
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _fileId;
        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        private string _fileName;
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        private int _fileCreator;
        public int FileCreator
        {
            get { return _fileCreator; }
            set { _fileCreator = value; }
        }
        /// <summary>
        /// The name is stored apart from FileCreator, and nothing here keeps the two in step; the
        /// same holds for FaxSender and FaxSenderName.
        /// </summary>
        private string _fileCreatorName;
        public string FileCreatorName
        {
            get { return _fileCreatorName; }
            set { _fileCreatorName = value; }
        }
        private int _fileVerId;
        public int FileVerId
        {
            get { return _fileVerId; }
            set { _fileVerId = value; }
        }
        private int _faxSender;
        public int FaxSender
        {
            get { return _faxSender; }
            set { _faxSender = value; }
        }
        private string _faxSenderName;
        public string FaxSenderName
        {
            get { return _faxSenderName; }
            set { _faxSenderName = value; }
        }
        private string _faxNumber;
        public string FaxNumber
        {
            get { return _faxNumber; }
            set { _faxNumber = value; }
        }
        private string _faxReceiver;
        public string FaxReceiver
        {
            get { return _faxReceiver; }
            set { _faxReceiver = value; }
        }
        /// <summary>
        /// Holds DateTime.MinValue until set.
        /// </summary>
        private DateTime _faxCreateTime;
        public DateTime FaxCreateTime
        {
            get { return _faxCreateTime; }
            set { _faxCreateTime = value; }
        }
        /// <summary>
        /// Like the other ints, 0 on a new instance, so 0 cannot be told apart from an unset
        /// folder.
        /// </summary>
        private int _parentFolderId;
        public int ParentFolderId
        {
            get { return _parentFolderId; }
            set { _parentFolderId = value; }
        }
        #endregion
    }

}
