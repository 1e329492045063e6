/*
 * Holds a file id, a file version and the eigenvalue text for dms_fileeigenvalue, with no
 * NHibernate mapping attributes. Clone returns a MemberwiseClone, a shallow copy whose string
 * field refers to the same immutable string.
 */
using System;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_fileeigenvalue]
	/// </summary>
	[Serializable]
	public partial class DmsFileEigenvalueDataEntity: System.ICloneable {
		#region private data
		protected int _fileId;
		protected int _fileVersion;
		protected string _fileEigenvalue;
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
		
    public int FileVersion
		{
      get { return _fileVersion; }
      set { _fileVersion = value; }
		}
		
    public string FileEigenvalue
		{
			get { return _fileEigenvalue; }
			set { _fileEigenvalue = value; }
		}
		#endregion
	}
}
