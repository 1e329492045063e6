/*
 * Maps the dms_folderiplimit table, where each row ties a folder id and an operator id to an IP
 * limit value. The Id uses the native generator, and the sequence parameter is given for dialects
 * that use sequences.
 */
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[System.Serializable]
	[Class(Table = "dms_folderiplimit")]
    public class DmsFolderIPRestricttDataEntity
	{
		#region Persistent Properties
		[Id(0, Column = "Id", Name="Id", TypeType=typeof(int), Length=10), Key(1), 
		Generator(2, Class="native"), Param(3, Name="sequence", Content="S_dms_folderiplimit")]
        public virtual int Id { get; set; }

		/// <summary>
		/// 文件夹Id
		/// </summary>
		[Property(Column="folderId", TypeType=typeof(int), Length=10)]
        public virtual int FolderId { get; set; }

		/// <summary>
		/// 操作用户Id
		/// </summary>
		[Property(Column="operatorId", TypeType=typeof(int), Length=10)]
        public virtual int OperatorId { get; set; }

		/// <summary>
		/// The limit is stored as a single string column of length 10000 rather than as separate
		/// child rows.
		/// </summary>
		[Property(Column="iplimit", TypeType=typeof(string), Length=10000)]
        public virtual string IpLimt { get; set; }
		#endregion
	}
}
