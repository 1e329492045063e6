/*
 * Holds a folder id together with a grade sum and a grade count as a plain serializable object
 * with no mapping attributes. Clone uses MemberwiseClone, and because all three fields are ints,
 * the copy is fully independent of the original.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class DmsFolderGradeDataEntity :System.ICloneable
	{
        #region 变量
		protected int _folderId;
		protected int _gradeSum;
		protected int _gradeCount;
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

		public int GradeSum
		{
			get
			{ 
				return _gradeSum; 
			}
			set
			{ 
				_gradeSum = value; 
			}
		}

		public int GradeCount
		{
			get
			{ 
				return _gradeCount; 
			}
			set
			{ 
				_gradeCount = value; 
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
