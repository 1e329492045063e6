/*
 * Holds a folder's security strategy. It covers the enabled state, optional start and expiry
 * times, online and IP or MAC restrictions, outward-sending and server-side encryption flags, and
 * an optional ciphertext outward policy. Each value that may be absent is modelled as a
 * non-nullable value plus a NotNull flag. The value setters raise that flag, so the flag, not the
 * value, tells whether the value was set. Clone returns a shallow copy, which stands apart from
 * the source because every field is a value type or an immutable string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class SecFolderStrategyDataEntity : ICloneable
    {
        #region 私有字段
		/// <summary>
		/// The fields are protected, so a subclass that writes _stgStartTime, _stgExpiredTime or
		/// _stg_CiphertextOutwardPolicy directly leaves the matching NotNull flag unchanged.
		/// </summary>
		protected int _folderId;
		protected bool _stgEnabled;
		protected bool _stgStartTimeNotNull;
		protected DateTime _stgStartTime;
		protected bool _stgExpiredTimeNotNull;
		protected DateTime _stgExpiredTime;
		protected bool _stgMustOnline;
		protected string _stgIpRange;
		protected int _stgValidateType;
		protected string _stgMacAddress;
		protected bool _stgEnabledOutSend;
		protected bool _stgEncryptSvrFile;
		protected bool _stg_CiphertextOutwardPolicyNotNull;
		protected int _stg_CiphertextOutwardPolicy;
        #endregion

		/// <summary>
		/// 加密设置主键，对应FOLDERS表的FOLDR_ID
		/// </summary>
		public int FolderId
		{
			get { return _folderId; }
			set { _folderId = value; }
		}

		public bool StgEnabled
		{
			get { return _stgEnabled; }
			set { _stgEnabled = value; }
		}

		public bool StgStartTimeNotNull
		{
			get { return _stgStartTimeNotNull; }
			set { _stgStartTimeNotNull = value; }
		}


		public DateTime StgStartTime
		{
			get { return _stgStartTime; }
			// Raises the flag before storing the value. Setting StgStartTimeNotNull to false and
			// then assigning a time leaves the flag true, so to record an absent start time, clear
			// the flag after the last assignment here.
			set { _stgStartTimeNotNull = true; _stgStartTime = value; }
		}

		public bool StgExpiredTimeNotNull
		{
			get { return _stgExpiredTimeNotNull; }
			set { _stgExpiredTimeNotNull = value; }
		}


		public DateTime StgExpiredTime
		{
			get { return _stgExpiredTime; }
			// Same pairing as StgStartTime: assigning any value, even DateTime.MinValue, marks the
			// expiry time as present.
			set { _stgExpiredTimeNotNull = true; _stgExpiredTime = value; }
		}

		public bool StgMustOnline
		{
			get { return _stgMustOnline; }
			set { _stgMustOnline = value; }
		}

		public string StgIpRange
		{
			get { return _stgIpRange; }
			set { _stgIpRange = value; }
		}

		/// <summary>
		/// 指示使用ip段(1=内网,2=外网，3=组合)
		/// </summary>
		public int StgValidateType
		{
			get { return _stgValidateType; }
			set { _stgValidateType = value; }
		}

		/// <summary>
		/// MAC地址
		/// </summary>
		public string StgMacAddress
		{
			get { return _stgMacAddress; }
			set { _stgMacAddress = value; }
		}

		/// <summary>
		/// 是否允许密文外发
		/// </summary>
		public bool StgEnabledOutSend
		{
			get { return _stgEnabledOutSend; }
			set { _stgEnabledOutSend = value; }
		}


		public bool StgEncryptSvrFile
		{
			get { return _stgEncryptSvrFile; }
			set { _stgEncryptSvrFile = value; }
		}


		public bool Stg_CiphertextOutwardPolicyNotNull
		{
			get { return _stg_CiphertextOutwardPolicyNotNull; }
			set { _stg_CiphertextOutwardPolicyNotNull = value; }
		}


		public int Stg_CiphertextOutwardPolicy
		{
			get { return _stg_CiphertextOutwardPolicy; }
			// Assigning 0 still raises the flag, so 0 is kept as a present policy, not as an
			// absent one.
			set { _stg_CiphertextOutwardPolicyNotNull = true; _stg_CiphertextOutwardPolicy = value; }
		}

        #region ICloneable 成员

        public object Clone() {
            return MemberwiseClone();
        }

        #endregion
    }
}
