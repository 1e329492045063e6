/*
 * Fills a folder's id, name and parent folder id from the columns folder_id, folder_name and
 * folder_parentFolderId. The columns are read with direct casts, so their types must match
 * exactly.
 */
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data._jc.DataEntities
{
	public class PriroRo2FolderBasicDataEntity : Entity
	{
		public int FolderId { get; set; }
		public string FolderName { get; set; }
		public int ParentFolderId { get; set; }
		public override void SetPropertyValues(System.Data.IDataReader reader)
		{
			this.FolderId = (int)reader["folder_id"];
			this.FolderName = (string)reader["folder_name"];
			// The parent id comes from folder_parentFolderId, not from a column named folder_id.
			this.ParentFolderId = (int)reader["folder_parentFolderId"];
		}
	}
}
