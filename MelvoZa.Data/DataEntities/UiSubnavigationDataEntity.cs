/*
 * Maps rows of ui_subnavigation. They carry the same route, module, title, hash, flag, sort and
 * four-language label columns as the quick navigation entity. They add a class name, a load-tree
 * flag, an integer type, a long link text and an image blob.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Class(Table = "ui_subnavigation")]
	[Serializable]
	public class UiSubnavigationDataEntity
	{
		#region Private Members

		#endregion

		#region Public Properties

		/// <summary>
		/// The key is generated natively with the S_ui_subnavigation sequence, and an initial_value
		/// of 40 is passed on sequence-based dialects.
		/// </summary>
		[Id(0, Name = "NavId", TypeType = typeof (Int32), Column = "nav_id")]
		[Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_ui_subnavigation")]
        [Param(4, Name = "initial_value", Content = "40")]
		public virtual Int32 NavId { get; set; }

		[Property(Column = "nav_route", TypeType = typeof (string), Length = 50)]
		public virtual string NavRoute { get; set; }

		[Property(Column = "nav_moduleId", TypeType = typeof(string), Length = 50)]
		public virtual string NavModuleId { get; set; }

		[Property(Column = "nav_title", TypeType = typeof (string), Length = 50)]
		public virtual string NavTitle { get; set; }

		[Property(Column = "nav_hash", TypeType = typeof(string), Length = 50)]
		public virtual string NavHash { get; set; }

		[Property(Column = "nav_nav", TypeType = typeof(Boolean))]
        public virtual Boolean NavNav { get; set; }

        [Property(Column = "nav_className", TypeType = typeof(string), Length = 50)]
        public virtual string NavClassName { get; set; }

        [Property(Column = "nav_activity", TypeType = typeof(Boolean))]
        public virtual Boolean NavActivity { get; set; }

        [Property(Column = "nav_sort", TypeType = typeof(Int32))]
        public virtual Int32 NavSort { get; set; }

        [Property(Column = "nav_loadTree", TypeType = typeof(Boolean))]
        public virtual Boolean NavLoadTree { get; set; }

		[Property(Column = "nav_zhcn", TypeType = typeof(string), Length = 50)]
		public virtual string zhcn { get; set; }

		[Property(Column = "nav_zhtw", TypeType = typeof(string), Length = 50)]
		public virtual string zhtw { get; set; }

		[Property(Column = "nav_en", TypeType = typeof(string), Length = 50)]
		public virtual string en { get; set; }

		[Property(Column = "nav_ja", TypeType = typeof(string), Length = 50)]
		public virtual string ja { get; set; }

		[Property(Column = "nav_navType", TypeType = typeof(Int32))]
		public virtual Int32 NavType { get; set; }

		/// <summary>
		/// nav_wcmLink allows up to 5000 characters, a hundred times the 50 used by the other text
		/// columns.
		/// </summary>
		[Property(Column = "nav_wcmLink", TypeType = typeof(string), Length = 5000)]
		public virtual string NavWcmLink { get; set; }

		/// <summary>
		/// Type BinaryBlob maps the byte array to a blob column. Length 16777216, which is 16 ×
		/// 1024 × 1024, lets schema generation pick a column type able to hold 16 MiB.
		/// </summary>
		[Property(Column = "nav_image", Type = "BinaryBlob", Length = 16777216)]
		public virtual Byte[] NavImage { get; set; }

		#endregion
	}
}
