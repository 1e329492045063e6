/*
 * Pairs a folder id with a template id in a plain serializable object that has no mapping
 * attributes. Clone returns a MemberwiseClone copy that is independent because both fields are
 * ints.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class DmsFolderPermTemplateDataEntity :System.ICloneable
	{
        #region 变量
		protected int _folderId;
		protected int _templateId;
        #endregion

        #region Public 属性列表
		public int FolderId
		{
			get
			{ 
				return _folderId; 
			}
			set
			{ 
				_folderId = value; 
			}
		}

		public int TemplateId
		{
			get
			{ 
				return _templateId; 
			}
			set
			{ 
				_templateId = value; 
			}
		}
        #endregion
		#region ICloneable Members
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
