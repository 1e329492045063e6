/*
 * Maps rows of the mdm_opt table through NHibernate mapping attributes. Every property is virtual
 * so NHibernate can proxy it, and OptID is assigned by the native generator when a row is
 * inserted.
 */
using System;

#region NHibernate Source attributes
using NHibernate.Mapping.Attributes;

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Class(Table = "mdm_opt")]
    [Serializable]
    public class MdmOptDataEntity
    {
        #region Properties

        #region protected _OptID
        private int _OptID;
        /// <summary>
        /// The native generator leaves the strategy to the dialect, and sequence_name names the
        /// sequence used where that strategy is a sequence.
        /// </summary>
        [Id(0, Column = "OptID", Name = "OptID", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_mdm_opt")]
        [Param(4, Name = "initial_value", Content = "168")]
        public virtual int OptID
        {
            get { return _OptID; }
            set { _OptID = value; }
        }
        #endregion

        #region protected _OptNameEN
        private string _OptNameEN;
        /// <summary>
        /// With no Column given, NHibernate maps each property to a column of the same name.
        /// Renaming OptNameEN, OptNameCN, IsSensitive or Category therefore changes the column the
        /// mapping expects.
        /// </summary>
        [Property(Length = 100)]
        public virtual string OptNameEN
        {
            get { return _OptNameEN; }
            set { _OptNameEN = value; }
        }
        #endregion

        #region protected _OptNameCN
        private string _OptNameCN;
        [Property(Length = 100)]
        public virtual string OptNameCN
        {
            get { return _OptNameCN; }
            set { _OptNameCN = value; }
        }
        #endregion

        #region protected _IsSensitive
        private int _IsSensitive;
        [Property]
        public virtual int IsSensitive
        {
            get { return _IsSensitive; }
            set { _IsSensitive = value; }
        }
        #endregion

        #region protected _Category
        private string _Category;
        [Property(Length = 100)]
        public virtual string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }
        #endregion


        #endregion
    }
}
