/*
 * Carries a file id with a grade sum and a grade count for the v_dms_filegrade view, with no
 * mapping attributes. Clone's MemberwiseClone copies the three int fields, giving a fully
 * independent object.
 */
using System;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [v_dms_filegrade]
	/// </summary>
	[Serializable]
	public partial class DmsFileGradeDataEntity: System.ICloneable {
		#region private data
		protected int _fileId;
		protected int _gradeSum;
		protected int _gradeCount;
		#endregion

    #region implement ICloneable interface
    public object Clone()
    {
      return this.MemberwiseClone();
    }
    #endregion

    #region properties
    public int FileId
		{
      get { return _fileId; }
      set { _fileId = value; }
		}
		
    public int GradeSum
		{
      get { return _gradeSum; }
      set { _gradeSum = value; }
		}
		
    public int GradeCount
		{
			get { return _gradeCount; }
			set { _gradeCount = value; }
		}
		#endregion
	}
}
