/*
 * Maps dms_ruleCatalog, a record with a name and an int type. DmsRuleDataEntity points to it only
 * through a plain CatalogId int, not an NHibernate association, so loading a rule never loads its
 * catalog.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_ruleCatalog table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_ruleCatalog")]
	public class DmsRuleCatalogDataEntity
	{
		[IdAttribute(0,  Column = "catalog_id", Name = "CatalogId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_ruleCatalog")]
		[ParamAttribute(4, Name = "initial_value", Content = "2")]
		public virtual int CatalogId { get; set; }

		[PropertyAttribute(Column="catalog_name", TypeType = typeof(string))]
        public virtual string CatalogName { get; set; }

		/// <summary>
		/// CatalogType is a raw int, and this mapping does not define what its values mean.
		/// </summary>
		[PropertyAttribute(Column="catalog_type", TypeType = typeof(int))]
        public virtual int CatalogType { get; set; }
    }
}
