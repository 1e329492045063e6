/*
 * Maps one row of dms_ocrtask through NHibernate attributes. Each row carries one file version's
 * identity and metadata (id, name, version id and number, extension, size, creator, creation time,
 * region), the OCR type fields, and a task status. It also holds the time of recognition, the
 * checking user, time and state, and an error code with its message. Every property also carries a
 * System.ComponentModel Description label that reflection can read; the NHibernate mapping does
 * not use those labels.
 */
using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "dms_ocrtask")]
	public class DmsOcrTaskDataEntity
	{
		/// <summary>
		/// The id comes from the native generator, so the sequence name matters only on dialects
		/// that generate ids from sequences. All properties are virtual so NHibernate can create
		/// proxies of the entity.
		/// </summary>
		[Id(0, Name="TaskId", Column="task_id", TypeType = typeof(int))]
		[Key(1)]
		[Generator(2, Class="native")]
		[Param(3, Name="sequence_name", Content="S_dms_ocrtype")]
		public virtual int TaskId
		{
			get;
			set;
		}
		[Property(Column="ocr_type", TypeType = typeof(int))]
		[Description("识别类型")]
		public virtual int OcrType
		{
			get;
			set;
		}
		[Property(Column="ocr_typeId", TypeType = typeof(int))]
		[Description("类别ID")]
		public virtual int OcrTypeId
		{
			get;
			set;
		}
		/// <summary>
		/// The meta type id and name are strings with explicit column lengths of 50 and 250; the
		/// class does not trim or check values that exceed them.
		/// </summary>
		[Property(Column="meta_typeId", TypeType = typeof(string), Length=50)]
		[Description("元数据typeId")]
		public virtual string MetaTypeId
		{
			get;
			set;
		}
		[Property(Column="meta_typeName", TypeType = typeof(string), Length=250)]
		[Description("元数据名称")]
		public virtual string MetaTypeName
		{
			get;
			set;
		}
		[Property(Column="task_status", TypeType = typeof(int))]
		[Description("任务状态")]
		public virtual int TaskStatus
		{
			get;
			set;
		}
		[Property(Column="file_id", TypeType = typeof(int))]
		[Description("文件ID")]
		public virtual int FileId
		{
			get;
			set;
		}
		[Property(Column="file_name", TypeType = typeof(string), Length=255)]
		[Description("文件名称")]
		public virtual string FileName
		{
			get;
			set;
		}
		[Property(Column="file_verId", TypeType = typeof(int))]
		[Description("文件版本ID")]
		public virtual int FileVerId
		{
			get;
			set;
		}
		[Property(Column="file_extname", TypeType = typeof(string), Length=50)]
		[Description("文件扩展名")]
		public virtual string FileExtName
		{
			get;
			set;
		}
		/// <summary>
		/// FileSize is a long, so files larger than int's upper limit of 2,147,483,647 bytes, about
		/// 2 GB, still fit.
		/// </summary>
		[Property(Column="file_size", TypeType = typeof(long))]
		[Description("文件大小")]
		public virtual long FileSize
		{
			get;
			set;
		}
		[Property(Column="file_verNum", TypeType = typeof(string), Length=50)]
		[Description("文件版本号")]
		public virtual string FileVerNum
		{
			get;
			set;
		}
		[Property(Column="file_createOperator", TypeType = typeof(int))]
		[Description("文件创建人")]
		public virtual int FileCreateOperator
		{
			get;
			set;
		}
		/// <summary>
		/// FileCreateTime, OcrTime and OcrCheckTime are non-nullable DateTime values, so on a newly
		/// constructed entity they hold DateTime.MinValue until they are assigned.
		/// </summary>
		[Property(Column="file_createTime", TypeType = typeof(DateTime))]
		[Description("文件创建时间")]
		public virtual DateTime FileCreateTime
		{
			get;
			set;
		}
		[Property(Column="region_id", TypeType = typeof(int))]
		[Description("文件所在区域")]
		public virtual int RegionId
		{
			get;
			set;
		}
		[Property(Column="ocr_time", TypeType = typeof(DateTime))]
		[Description("识别时间")]
		public virtual DateTime OcrTime
		{
			get;
			set;
		}
		[Property(Column="ocr_checkUserId", TypeType = typeof(int))]
		[Description("校验人")]
		public virtual int OcrCheckUserId
		{
			get;
			set;
		}
		[Property(Column="ocr_checkTime", TypeType = typeof(DateTime))]
		[Description("校验时间")]
		public virtual DateTime OcrCheckTime
		{
			get;
			set;
		}
		[Property(Column="ocr_checkState", TypeType = typeof(int))]
		[Description("校验状态")]
		public virtual int OcrCheckState
		{
			get;
			set;
		}
		/// <summary>
		/// The integer error code and an error text of up to 1000 characters are stored side by
		/// side as separate columns.
		/// </summary>
		[Property(Column="task_error", TypeType = typeof(int))]
		[Description("未识别成功错误码")]
		public virtual int TaskError
		{
			get;
			set;
		}
		[Property(Column="task_errorMsg", TypeType = typeof(string), Length=1000)]
		[Description("任务错误信息")]
		public virtual string TaskErrorMsg
		{
			get;
			set;
		}
	}
}
