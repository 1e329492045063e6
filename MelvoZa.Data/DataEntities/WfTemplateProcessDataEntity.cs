/*
 * Holds a template-based process record: its string id, the template content, the process title,
 * the file name and two file ids. FileId and ArchiveFileId each carry a NotNull flag that their
 * setters raise. A record can therefore have a file, an archive file, both or neither, without 0
 * being taken for a real id. Clone returns a shallow MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary> WF_TEMPLATE_PROCESS 实体类
	/// 对象名称：模板流程表（根据实际情况修改）; 
	/// </summary>
	[Serializable]
	public class WfTemplateProcessDataEntity: ICloneable
	{
		#region Model	
		protected string _id;
		protected string _templateContent;
		protected string _processTitle;
		protected bool _fileIdNotNull=false;
		protected int _fileId;
		protected bool _archiveFileIdNotNull=false;
		protected int _archiveFileId;
		protected string _fileName;
		public string Id
		{
			get{ return _id;}
			set{ _id = value;}
		}		
		public string TemplateContent
		{
			get{ return _templateContent;}
			set{ _templateContent = value;}
		}		
		public string ProcessTitle
		{
			get{ return _processTitle;}
			set{ _processTitle = value;}
		}		
		public bool FileIdNotNull
		{
			get{ return _fileIdNotNull;}
			set{ _fileIdNotNull = value;}
		}		
		public int FileId
		{
			get{ return _fileId;}
			set{ _fileIdNotNull = true;
 _fileId = value; }
		}		
		public bool ArchiveFileIdNotNull
		{
			get{ return _archiveFileIdNotNull;}
			set{ _archiveFileIdNotNull = value;}
		}		
		public int ArchiveFileId
		{
			get{ return _archiveFileId;}
			// Assigning 0 still raises the flag, so once assigned, 0 counts as a set value.
			set{ _archiveFileIdNotNull = true;
 _archiveFileId = value; }
		}		
		public string FileName
		{
			get{ return _fileName;}
			set{ _fileName = value;}
		}		
		#endregion Model

		#region ICloneable 成员  
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
