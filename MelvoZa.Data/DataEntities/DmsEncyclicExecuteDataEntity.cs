/*
 * Holds one execution record in a plain serializable class without NHibernate attributes. It ties
 * an Encyclic id to a user and a file, with an execution time and an integer result code.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    #region DmsEncyclicExecuteDataEntity
    [Serializable]
    public class DmsEncyclicExecuteDataEntity : ICloneable
    {
        #region Constructors

        public DmsEncyclicExecuteDataEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public int EncyclicId
        {
            get { return _encyclicId; }
            set { _encyclicId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        /// <summary>
        /// ExecuteTime is non-nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime ExecuteTime
        {
            get { return _executeTime; }
            set { _executeTime = value; }
        }

        public int ExecuteResult
        {
            get { return _executeResult; }
            set { _executeResult = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// All fields are value types, so the memberwise copy is fully independent of the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Methods
        #region Fields
        protected int _encyclicId;
        protected int _userId;
        protected int _fileId;
        protected DateTime _executeTime;
        protected int _executeResult;
        #endregion Fields
    }
    #endregion DmsEncyclicExecuteDataEntity
}
