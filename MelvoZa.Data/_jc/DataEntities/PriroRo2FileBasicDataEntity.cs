/*
 * Fills a file's id, name and parent folder id from the columns file_id, file_name and folder_id.
 * The columns are read with direct casts, so each one must come back as int or string exactly.
 */
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data._jc.DataEntities
{
	public class PriroRo2FileBasicDataEntity : Entity
	{
		public int FileId { get; set; }
		public int ParentFolderId { get; set; }
		public string FileName { get; set; }
		public override void SetPropertyValues(System.Data.IDataReader reader)
		{
			// A NULL file_name would make the string cast throw, because DBNull cannot be cast to
			// string.
			this.FileId = (int)reader["file_id"];
			this.FileName = (string)reader["file_name"];
			this.ParentFolderId = (int)reader["folder_id"];
		}
	}
}
