/*
 * Pairs a string ProcessId with an int FolderId, each over a protected field, and Clone returns a
 * shallow copy. Unlike the FolderID properties in other entities here, FolderId has no not-null
 * flag, so an unset value reads 0.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MwProcessFolderFilterDataEntity: ICloneable
    {
		#region Properties

		#region protected _ProcessId
		protected string _processId;
		public string ProcessId {
            get { return _processId; }
            set { _processId = value; }
		}
		#endregion
		
		#region protected _FolderId
		protected int _folderId;
		public int FolderId {
            get { return _folderId; }
            set { _folderId = value; }
		}
        #endregion
        #endregion
        #region ICloneable 成员
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
