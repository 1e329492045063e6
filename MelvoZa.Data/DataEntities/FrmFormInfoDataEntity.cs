using System;



namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 单据表单基本信息
    /// </summary>
    /// <remarks>
    /// <b>表单基本信息 </b>
    /// </remarks>
    [Serializable]
    public class FrmFormInfoDataEntity : ICloneable
    {
        /// <summary>
	    /// 构造函数
	    /// </summary>
	    public FrmFormInfoDataEntity()
	    {
	    }

        #region Private Fields

	    /// <summary>
	    /// 内码
	    /// </summary>
	    protected Int32 _frmId;	
	    /// <summary>
	    /// 表单ID
	    /// </summary>
	    protected Int32 _instanceId;
	    /// <summary>
	    /// 表单名称
	    /// </summary>
	    protected string _frmName;	
	    /// <summary>
	    /// 文件类型
	    /// </summary>
	    protected string _metaTypeId;	
	    /// <summary>
	    /// 表单说明
	    /// </summary>
	    protected string _frmRemark;

	    #endregion //Private Fields

	    #region Public Properties
        /// <summary>
	    /// 内码
	    /// </summary>
        public int FrmId
        {
            get { return _frmId; }
            set { _frmId = value; }
        }
        /// <summary>
        /// Table-level id of the form, kept apart from FrmId, which is the row's own internal code;
        /// callers must not mix the two up.
        /// </summary>
        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }
        /// <summary>
	    /// 表单名称
	    /// </summary>
        public string FrmName
        {
            get { return _frmName; }
            set { _frmName = value; }
        }
        /// <summary>
	    /// 文件类型
	    /// </summary>
        public string MetaTypeId
        {
            get { return _metaTypeId; }
            set { _metaTypeId = value; }
        }
        /// <summary>
	    /// 表单说明
	    /// </summary>
        public string FrmRemark
        {
            get { return _frmRemark; }
            set { _frmRemark = value; }
        }

	    #endregion //Public Properties

        #region Clone
        /// <summary>
        /// Returns a shallow copy: value fields are copied, and the string fields share the same
        /// instances, which is harmless because strings are immutable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion //Clone
    }
}
