/*
 * Maps one row of dms_entitymetamap for NHibernate through attribute mapping. A row holds a string
 * key, an entity type, id and version id, a meta type id, a meta record id and a strategy number.
 * Every property is virtual so NHibernate can create proxies that override them for lazy loading.
 * The class has no behaviour of its own: values come in when NHibernate loads a row and go out
 * when it saves or updates one.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;
namespace MelvoZa.Data.DataEntities
{
		/// <summary>
		/// 表：dms_entitymetamap
		/// </summary>
		[Serializable()]
		[Class(Table = "dms_entitymetamap")]
		public class DmsEntityMetaMapDataEntity
		{			
			    #region Private Variables
			    /// <summary>
			    /// Id has no Generator attribute, so the mapping produces no key value. The code
			    /// that creates a row must set it, within the declared length of 100.
			    /// </summary>
			    private string _id;
			    private int _entityType;
			    private int _entityId;
			    private int _entityVerId;
			    private string _metaTypeId;
			    /// <summary>
			    /// MetaTypeId and MetaRecordId are each limited to 50 characters by their Length
			    /// settings, which schema generation turns into the column size.
			    /// </summary>
			    private string _metaRecordId;
			    private int _metaStrategy;
			    #endregion
			
				/// <summary>
				/// 映射的字段：id
				/// </summary>
				[Id(0, Name="Id", Column = "Id" , TypeType=typeof(string), Length = 100)]
				[Key(1)]				
				public virtual string Id
				{
				get { return _id; }
				set { _id = value; }
				}

				/// <summary>
				/// 映射的字段：entityType
				/// </summary>
				[Property(Column = "entityType", TypeType=typeof(int), Length = 11)]				
				public virtual int EntityType
				{
				get { return _entityType; }
				set { _entityType = value; }
				}

				/// <summary>
				/// 映射的字段：entityId
				/// </summary>
				[Property(Column = "entityId", TypeType=typeof(int), Length = 11)]				
				public virtual int EntityId
				{
				get { return _entityId; }
				set { _entityId = value; }
				}

				/// <summary>
				/// 映射的字段：entityVerId
				/// </summary>
				[Property(Column = "entityVerId", TypeType=typeof(int), Length = 11)]				
				public virtual int EntityVerId
				{
				get { return _entityVerId; }
				set { _entityVerId = value; }
				}

				/// <summary>
				/// 映射的字段：metaTypeId
				/// </summary>
				[Property(Column = "metaTypeId", TypeType=typeof(string), Length = 50)]				
				public virtual string MetaTypeId
				{
				get { return _metaTypeId; }
				set { _metaTypeId = value; }
				}

				/// <summary>
				/// 映射的字段：metaRecordId
				/// </summary>
				[Property(Column = "metaRecordId", TypeType=typeof(string), Length = 50)]				
				public virtual string MetaRecordId
				{
				get { return _metaRecordId; }
				set { _metaRecordId = value; }
				}

				/// <summary>
				/// 映射的字段：metaStrategy
				/// </summary>
				[Property(Column = "metaStrategy", TypeType=typeof(int), Length = 10)]				
				public virtual int MetaStrategy
				{
				get { return _metaStrategy; }
				set { _metaStrategy = value; }
				}

				}		
}
