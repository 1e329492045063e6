/*
 * Maps the dms_thumbnailtask table, one task per row. Each task holds a file and version id, a
 * source path, a conversion type, a status, timing, error text and a retry count. Index names
 * shared between FileId, FileVerId, Status and RegionId make schema export build two-column
 * indexes.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// dms_thumbnailtask
	/// </summary>
	[Serializable]
	[Class(Table="dms_thumbnailtask")]
	public partial class DmsThumbnailtaskDataEntity
	{
        [Id(0, Name = "TaskId", TypeType = typeof(int), Column = "task_Id")]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_thumbnailtask")]
        public virtual int TaskId { get; set; }

		/// <summary>
		/// An index name on two properties becomes one two-column index. index_fileid_fileverid
		/// covers FileId and FileVerId, index_fileid_regionid covers FileId and RegionId,
		/// index_fileverid_regionid covers FileVerId and RegionId, and index_status_regionid covers
		/// Status and RegionId.
		/// </summary>
		[Property(Name="FileId", Index="index_fileid_fileverid,index_fileid_regionid",Column="file_Id")]
		public virtual int FileId { get; set; }
		[Property(Name="FileVerId", Index="index_fileverid_regionid,index_fileid_fileverid",Column="file_VerId")]
		public virtual int FileVerId { get; set; }
		[Property(Name="SourcePath",Length=1000,Column="source_Path")]
		public virtual string SourcePath { get; set; }
		[Property(Name="ConvType",Length=100,Column="conv_Type")]
		public virtual string ConvType { get; set; }
		[Property(Name="Status", Index="index_status_regionid",Column="status")]
		public virtual int Status { get; set; }
		/// <summary>
		/// CreateTime and UpdateTime are nullable, so unset times are stored as NULL.
		/// </summary>
		[Property(Name="CreateTime",Column="create_Time")]
		public virtual DateTime? CreateTime { get; set; }
		[Property(Name="UpdateTime",Column="update_Time")]
		public virtual DateTime? UpdateTime { get; set; }
		[Property(Name="RegionId", Index="index_status_regionid,index_fileverid_regionid,index_fileid_regionid",Column="regionId")]
		public virtual int RegionId { get; set; }
		/// <summary>
		/// Error text is sized at 8000 characters by schema export.
		/// </summary>
		[Property(Name="ConvError",TypeType=typeof(string),Length=8000,Column="conv_error")]
		public virtual string ConvError { get; set; }
	    [Property(Name="StartTime",TypeType=typeof(DateTime),Column="StartTime")]
	    public virtual DateTime? StartTime { get; set; }
	    [Property(Name="EndTime",TypeType=typeof(DateTime),Column="EndTime")]
	    public virtual DateTime? EndTime { get; set; }
	    [Property(Name="IsReConvert",TypeType=typeof(bool),Column="IsReConvert")]
	    public virtual bool IsReConvert { get; set; }
	    /// <summary>
	    /// Schema export makes the column NOT NULL with default 0. A new entity already holds 0
	    /// because int defaults to zero, so inserts write 0 unless code sets another count.
	    /// </summary>
	    [Property(Name="RetryCount",TypeType=typeof(int),Column="RetryCount")]
	    [Column(Name = "RetryCount",Default = "0",NotNull = true)]
	    public virtual int RetryCount { get; set; }
	}
}
