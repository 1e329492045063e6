/*
 * Maps one row of the dms_ocrstrategy table to an NHibernate entity, pairing a folder id with OCR
 * type fields and separate integer modes for PDF and image input.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "dms_ocrstrategy")]
	public class DmsOcrStrategyDataEntity
	{
		/// <summary>
		/// The numbered attributes set the order of the generated id mapping elements; the native
		/// generator lets the database dialect choose identity or sequence, and sequence_name is
		/// used only when a sequence is chosen.
		/// </summary>
		[Id(0, Name="StrategyId", Column="strategy_id", TypeType = typeof(int), Length=11)]
		[Key(1)]
		[Generator(2, Class="native")]
		[Param(3, Name="sequence_name", Content="S_dms_ocrstrategy")]
		public virtual int StrategyId
		{
			get;
			set;
		}
		[Property(Column="folder_id", TypeType = typeof(int))]
		public virtual int FolderId
		{
			get;
			set;
		}
		[Property(Column="ocr_type", TypeType = typeof(int))]
		public virtual int OcrType
		{
			get;
			set;
		}
		[Property(Column="ocr_typeId", TypeType = typeof(int))]
		public virtual int OcrTypeId
		{
			get;
			set;
		}
		[Property(Column="mode_pdf", TypeType = typeof(int))]
		public virtual int ModePdf
		{
			get;
			set;
		}
		[Property(Column="mode_image", TypeType = typeof(int))]
		public virtual int ModeImage
		{
			get;
			set;
		}
	}
}
