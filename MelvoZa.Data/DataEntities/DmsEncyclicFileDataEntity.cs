/*
 * Links an Encyclic id to a file id in a plain serializable class with no NHibernate attributes
 * and no logic beyond a copy method.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    #region DmsEncyclicFileDataEntity
    [Serializable]
    public class DmsEncyclicFileDataEntity : ICloneable
    {
        #region Constructors

        public DmsEncyclicFileDataEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public int EncyclicId
        {
            get { return _encyclicId; }
            set { _encyclicId = value; }
        }

        public int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Both fields are ints, so MemberwiseClone yields an independent copy that can be changed
        /// freely.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Methods
        #region Fields
        protected int _encyclicId;
        protected int _fileId;
        #endregion Fields
    }
    #endregion DmsEncyclicFileDataEntity
}
