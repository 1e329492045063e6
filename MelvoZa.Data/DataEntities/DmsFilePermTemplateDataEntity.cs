/*
 * Pairs a file id with a template id for dms_filepermtemplate, without mapping attributes. Clone's
 * MemberwiseClone copies both ints, giving an independent object.
 */
using System;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Object that represents a record of the table [dms_filepermtemplate]
	/// </summary>
	[Serializable]
	public partial class DmsFilePermTemplateDataEntity: System.ICloneable {
		#region private data
		protected int _fileId;
		protected int _templateId;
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
		
    public int TemplateId
		{
			get { return _templateId; }
			set { _templateId = value; }
		}
		#endregion
	}
}
