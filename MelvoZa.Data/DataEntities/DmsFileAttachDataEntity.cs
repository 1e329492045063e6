using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fileattach
	/// </summary>
	[Serializable()]
	[Class(Table = "dms_fileattach")]
	public class DmsFileAttachDataEntity
    {			
		    #region Private Variables
		    /// <summary>
		    /// The key is the composite (file_id, attach_file_id), declared entirely on the FileId
		    /// property.
		    /// </summary>
		    private int _fileId;
		    /// <summary>
		    /// Mapped only as the second KeyProperty, not as a separate column property.
		    /// </summary>
		    private int _attachFileId;
		    private int _attachType;
		    /// <summary>
		    /// The four localized type names have no declared length, so the column size comes from
		    /// the mapping defaults.
		    /// </summary>
		    private string _attachTypeZhcn;
		    private string _attachTypeZhtw;
		    private string _attachTypeEn;
		    private string _attachTypeJa;
            #endregion
            /// <summary>
            /// 映射的字段：file_id
            /// </summary>
            [CompositeId(1)]
            [KeyProperty(2, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
            [KeyProperty(3, Name = "AttachFileId", Column = "attach_file_id", TypeType = typeof(int))]
            public virtual int FileId
			{
			get { return _fileId; }
			set { _fileId = value; }
			}
			/// <summary>
			/// 映射的字段：attach_file_id
			/// </summary>
			[Column(Name = "AttachFileId")]			
			public virtual int AttachFileId
			{
			get { return _attachFileId; }
			set { _attachFileId = value; }
			}
			/// <summary>
			/// 映射的字段：attach_type
			/// </summary>
			[Property(Column = "attach_type", TypeType=typeof(int))]				
			public virtual int AttachType
			{
			get { return _attachType; }
			set { _attachType = value; }
			}
			/// <summary>
			/// 映射的字段：attach_type_zhcn
			/// </summary>
			[Property(Column = "attach_type_zhcn", TypeType=typeof(string))]				
			public virtual string AttachTypeZhcn
			{
			get { return _attachTypeZhcn; }
			set { _attachTypeZhcn = value; }
			}
			/// <summary>
			/// 映射的字段：attach_type_zhtw
			/// </summary>
			[Property(Column = "attach_type_zhtw", TypeType=typeof(string))]				
			public virtual string AttachTypeZhtw
			{
			get { return _attachTypeZhtw; }
			set { _attachTypeZhtw = value; }
			}
			/// <summary>
			/// 映射的字段：attach_type_en
			/// </summary>
			[Property(Column = "attach_type_en", TypeType=typeof(string))]				
			public virtual string AttachTypeEn
			{
			get { return _attachTypeEn; }
			set { _attachTypeEn = value; }
			}
			/// <summary>
			/// 映射的字段：attach_type_ja
			/// </summary>
			[Property(Column = "attach_type_ja", TypeType=typeof(string))]				
			public virtual string AttachTypeJa
			{
			get { return _attachTypeJa; }
			set { _attachTypeJa = value; }
			}

        /// <summary>
        /// Uses the composite key, so two instances with the same FileId and AttachFileId have
        /// the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked((FileId * 397) ^ AttachFileId);
        }

        /// <summary>
        /// Key equality: instances loaded separately with the same key compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            DmsFileAttachDataEntity other = obj as DmsFileAttachDataEntity;
            if (other == null) return false;
            return FileId == other.FileId && AttachFileId == other.AttachFileId;
        }
    }
}
