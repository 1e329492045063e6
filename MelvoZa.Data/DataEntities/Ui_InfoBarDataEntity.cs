/*
 * Maps rows of ui_infobar. Each info bar has a class name, hash, name, title, custom and show
 * flags, a sort number and labels in columns suffixed en, jp, zhcn and zhtw. Unlike the navigation
 * entities, the label properties keep an Infobar prefix, and the Japanese column ends in jp rather
 * than ja.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Class(Table = "ui_infobar")]
	[Serializable]
	public class Ui_InfoBarDataEntity
	{
		#region Private Members

		#endregion

		#region Public Properties

		/// <summary>
		/// InfobarId is generated natively, using the S_ui_infobar sequence with an initial_value
		/// of 8 on sequence-based dialects.
		/// </summary>
		[Id(0, Name = "InfobarId", TypeType = typeof (Int32), Column = "infobar_id")]
		[Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_ui_infobar")]
        [Param(4, Name = "initial_value", Content = "8")]
		public virtual Int32 InfobarId { get; set; }

		/// <summary>
		/// Class name and hash allow 150 characters, three times the 50 allowed for names, titles
		/// and labels.
		/// </summary>
		[Property(Column = "infobar_classname", TypeType = typeof(string), Length = 150)]
		public virtual string InfobarClassname { get; set; }

		[Property(Column = "infobar_en", TypeType = typeof(string), Length = 50)]
		public virtual string InfobarEn { get; set; }

		[Property(Column = "infobar_hash", TypeType = typeof(string), Length = 150)]
		public virtual string InfobarHash { get; set; }

		[Property(Column = "infobar_iscustom", TypeType = typeof(Boolean))]
		public virtual Boolean InfobarIscustom { get; set; }

		[Property(Column = "infobar_jp", TypeType = typeof(string), Length = 50)]
		public virtual string InfobarJp { get; set; }

		[Property(Column = "infobar_name", TypeType = typeof(string), Length = 50)]
		public virtual string InfobarName { get; set; }

		[Property(Column = "infobar_show", TypeType = typeof(Boolean))]
		public virtual Boolean InfobarShow { get; set; }

		[Property(Column = "infobar_sort", TypeType = typeof(Int32))]
		public virtual Int32 InfobarSort { get; set; }

		[Property(Column = "infobar_title", TypeType = typeof(string), Length = 50)]
		public virtual string InfobarTitle { get; set; }

		[Property(Column = "infobar_zhcn", TypeType = typeof(string), Length = 50)]
		public virtual string InfobarZhcn { get; set; }

		[Property(Column = "infobar_zhtw", TypeType = typeof(string), Length = 50)]
		public virtual string InfobarZhtw { get; set; }

		#endregion
	}
}
