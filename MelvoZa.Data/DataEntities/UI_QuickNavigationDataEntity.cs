/*
 * Maps rows of ui_quicknavigation. Each row is a navigation entry with a route, module id, title,
 * hash, nav and activity flags, a sort number and labels in four languages.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	[Class(Table = "ui_quicknavigation")]
	[Serializable]
	public class UI_QuickNavigationDataEntity
	{
		#region Private Members

		#endregion

		#region Public Properties

		/// <summary>
		/// NavId is generated natively. On sequence-based dialects it uses S_ui_quicknavigation,
		/// and an initial_value of 9 is passed to the generator. Params 3 and 4 must keep order
		/// numbers after Generator 2.
		/// </summary>
		[Id(0, Name = "NavId", TypeType = typeof(Int32), Column = "nav_id")]
		[Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_ui_quicknavigation")]
        [Param(4, Name = "initial_value", Content="9")]
		public virtual Int32 NavId { get; set; }

		[Property(Column = "nav_route", TypeType = typeof(string), Length = 50)]
		public virtual string NavRoute { get; set; }

        [Property(Column = "nav_moduleId", TypeType = typeof(string), Length = 50)]
        public virtual string NavModuleId { get; set; }

		[Property(Column = "nav_title", TypeType = typeof(string), Length = 50)]
		public virtual string NavTitle { get; set; }

		[Property(Column = "nav_hash", TypeType = typeof(string), Length = 50)]
		public virtual string NavHash { get; set; }

		[Property(Column = "nav_nav", TypeType = typeof(Boolean))]
        public virtual Boolean NavNav { get; set; }

        [Property(Column = "nav_activity", TypeType = typeof(Boolean))]
        public virtual Boolean NavActivity { get; set; }

        [Property(Column = "nav_sort", TypeType = typeof(Int32))]
        public virtual Int32 NavSort { get; set; }

		/// <summary>
		/// The four label columns use lowercase property names zhcn, zhtw, en and ja, each limited
		/// to 50 characters like every other text column here.
		/// </summary>
		[Property(Column = "nav_zhcn", TypeType = typeof(string), Length = 50)]
		public virtual string zhcn { get; set; }

		[Property(Column = "nav_zhtw", TypeType = typeof(string), Length = 50)]
		public virtual string zhtw { get; set; }

		[Property(Column = "nav_en", TypeType = typeof(string), Length = 50)]
		public virtual string en { get; set; }

		[Property(Column = "nav_ja", TypeType = typeof(string), Length = 50)]
		public virtual string ja { get; set; }

		#endregion
	}
}
