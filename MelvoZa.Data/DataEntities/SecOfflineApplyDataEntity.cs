/*
 * Holds one offline-use application: the request time, the applicant, the file and file version, a
 * strategy string, a purpose, a remark, a result and an optional handling administrator.
 * ApplyAdminId uses a flag pair: assigning it sets ApplyAdminIdNotNull, so the flag tells whether
 * an administrator was recorded even when the id is 0. Clone returns a shallow MemberwiseClone
 * copy, which stands apart from the source because every field is a value type or an immutable
 * string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Data entity.
    /// </summary>
    [Serializable]
    public class SecOfflineApplyDataEntity : ICloneable
    {
		#region 私有字段
		protected int _applyId;
		protected int _instanceId;
		protected DateTime _applyTime;
		protected int _applyUserId;
		protected int _fileId;
		protected int _fileVerId;
		protected string _fileSecStrategy;
		protected int _applyPurpose;
		protected string _applyRemark;
		protected int _applyResult;
		protected bool _applyAdminIdNotNull;
		protected int _applyAdminId;
		#endregion

		public int ApplyId
		{
			get { return _applyId; }
			set { _applyId = value; }
		}


		public int InstanceId
		{
			get { return _instanceId; }
			set { _instanceId = value; }
		}


		public DateTime ApplyTime
		{
			get { return _applyTime; }
			set { _applyTime = value; }
		}


		public int ApplyUserId
		{
			get { return _applyUserId; }
			set { _applyUserId = value; }
		}


		public int FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}


		public int FileVerId
		{
			get { return _fileVerId; }
			set { _fileVerId = value; }
		}


		public string FileSecStrategy
		{
			get { return _fileSecStrategy; }
			set { _fileSecStrategy = value; }
		}


		public int ApplyPurpose
		{
			get { return _applyPurpose; }
			set { _applyPurpose = value; }
		}


		public string ApplyRemark
		{
			get { return _applyRemark; }
			set { _applyRemark = value; }
		}


		public int ApplyResult
		{
			get { return _applyResult; }
			set { _applyResult = value; }
		}


		public bool ApplyAdminIdNotNull
		{
			get { return _applyAdminIdNotNull; }
			set { _applyAdminIdNotNull = value; }
		}


		public int ApplyAdminId
		{
			get { return _applyAdminId; }
			// Raises the flag before storing the id. To mark that no administrator is recorded,
			// set ApplyAdminIdNotNull to false after the last assignment here.
			set { _applyAdminIdNotNull = true; _applyAdminId = value; }
		}

        #region ICloneable 成员

        public object Clone() {
            return MemberwiseClone();
        }

        #endregion
    }
}
