using System;



namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 行与表单对应表
    /// </summary>
    /// <remarks>
    /// <b>行与表单对应表 </b>
    /// </remarks>
    [Serializable]
    public class FrmRowInFormDataEntity : ICloneable
    {
        /// <summary>
	    /// 构造函数
	    /// </summary>
	    public FrmRowInFormDataEntity()
	    {
	    }

        #region Private Fields

	    /// <summary>
	    /// 内码 
	    /// </summary>
	    protected Int32 _frmRowId;	
	    /// <summary>
	    /// 表单ID
	    /// </summary>
	    protected Int32 _frmId;

	    #endregion //Private Fields

	    #region Public Properties
        /// <summary>
	    /// 内码 
	    /// </summary>
        public int FrmRowId
        {
            // Internal code of the row; paired with FrmId it links a row to the form it belongs
            // to.
            get { return _frmRowId; }
            set { _frmRowId = value; }
        }
        /// <summary>
	    /// 表单ID
	    /// </summary>
        public int FrmId
        {
            get { return _frmId; }
            set { _frmId = value; }
        }

	    #endregion //Public Properties

        #region Clone
        /// <summary>
        /// Shallow copy through MemberwiseClone; with only two int fields the clone is fully
        /// independent of the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion //Clone
    }
}
