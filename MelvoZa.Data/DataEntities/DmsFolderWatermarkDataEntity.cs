/*
 * Maps watermark settings attached to folders onto dms_folderWatermark through NHibernate
 * attributes. The key comes from the database through the native generator, and the sequence name
 * is used only where the dialect uses sequences.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Mapping.Attributes;
using Iesi.Collections.Generic;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsFolderWatermarkDataEntity object for NHibernate mapped table 'dms_folderWatermark'.
	/// </summary>
	[Serializable]
	[Class(Table="dms_folderWatermark")]
	public class DmsFolderWatermarkDataEntity
	{
		[Id(Name="WatermarkId", Column="watermark_id")]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_rpt_dms_folderWatermark")]
		public virtual int WatermarkId { get; set; }

		/// <summary>
		/// Indexed so that all watermarks of one folder can be found by folder id without scanning
		/// the table.
		/// </summary>
		[Property(Column="folder_id", Index="idx_dmswatermark_fid")]
		public virtual int FolderId { get; set; }

		[Property(Column="watermark_name", Length=200)]
		public virtual string WatermarkName { get; set; }

		[Property(Column="watermark_filetype", Length=200)]
		public virtual string WatermarkFiletype { get; set; }

		[Property(Column="watermark_type")]
		public virtual int WatermarkType { get; set; }

		/// <summary>
		/// The StringClob type stores the config as a large-object text column, not an ordinary
		/// length-limited string column.
		/// </summary>
		[Property(Column="watermark_cfg", Type="StringClob", Length=20000)]
		public virtual string WatermarkCfg { get; set; }

		[Property(Column="inherit")]
		public virtual bool Inherit { get; set; }

		[Property(Column="inherit_watermark_id")]
		public virtual int InheritWatermarkId { get; set; }

        /// <summary>
        /// 1添加 2 删除 3 修改
        /// </summary>
        [Property(Column = "watermark_action")]
        public virtual int WatermarkAction { get; set; }
	}
}
