/*
 * Document permission access. Permissions are loaded by doc type with doc ids or by one file id,
 * written as whole entities, and summarised as maps.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;
namespace MelvoZa.Data.DataProviders
{
	public interface IDmsDocPermissionDataProvider
    {
        List<DmsDocPermissionDataEntity> LoadPermsOfDoc(int docType, List<int> docIds);
        List<DmsDocPermissionDataEntity> LoadDocPermsByFileId(int docType, int fileId);
        void Insert(DmsDocPermissionDataEntity memberPerm);
        void Update(DmsDocPermissionDataEntity memberPerm);
        void Delete(DmsDocPermissionDataEntity memberPerm);
		Dictionary<string, string> GetRelatedMember(int cateId);
		Dictionary<string, string> GetRelatedMember(int docType, List<int> docIds);
		/// <summary>
		/// Both count methods take no arguments and return int-to-int maps.
		/// </summary>
		Dictionary<int, int> GetCountInfoOfDocType();
		Dictionary<int, int> GetCountInfoOfMemberType();
    }
}
