/*
 * Declares the contract for permission categories: listing them by entry type, id or language, and
 * creating, changing and deleting them. Creating and changing take one int permission value each
 * for the entry itself, its folders, files, file versions and file attachments, along with a
 * language-specific name and summary. The ForLog and ForFog variants also take a log handle, a
 * token and, for create and change, a category string.
 */
using System.Collections.Generic;

using MelvoZa.PermCtrl.DocPerm;
using MelvoZa.Data.DataEntities;
using MelvoZa.Services;
namespace MelvoZa.Managers.Permission
{
	public interface IPermCategoryManager
    {
        int GetPermCategoryList(
            int entryType,
            string languageCode,
            out List<PermCategory> permCategoryList);

        /// <summary>
        /// Despite the list-style name, this overload returns one category for permCateId.
        /// </summary>
        int GetPermCategoryList(
            int permCateId,
            out PermCategory permCategory);

        int GetPermCategoryList(
            string languageCode,
            out List<PermCategory> permCategoryList);

        /// <summary>
        /// 获取团队文件夹的权限列表
        /// </summary>
        /// <param name="languageCode"></param>
        /// <param name="permCategoryList"></param>
        /// <returns></returns>
        int GetTeamPermCategoryList(string languageCode, out List<PermCategory> permCategoryList);

        /// <summary>
        /// Returns the new cateId and instanceId through out parameters, and also a repeatName
        /// string.
        /// </summary>
        int CreatePermCategory(
			int entryType,
			int perm,
			int permFolders,
			int permFiles,
			int permFileVers,
			string languageCode,
			string permName,
			string permSummary,
			int permFileAttachs,
			out int cateId,
			out int instanceId,
			out string repeatName);

        int CreatePermCategoryForLog(
			ILogManagement log,
			string token,
			int entryType,
			int perm,
			int permFolders,
			int permFiles,
			int permFileVers,
			string languageCode,
			string permName,
			string permSummary,
			int permFileAttachs,
			string strCategory,
			out int cateId,
			out int instanceId,
			out string repeatName);

        /// <summary>
        /// Has no out parameters, unlike ChangePermCategoryForLog below, which also returns
        /// repeatName.
        /// </summary>
        int ChangePermCategory(
			int instanceId,
			int cateId,
			int entryType,
			int perm,
			int permFolders,
			int permFiles,
			int permFileVers,
			string languageCode,
			string permName,
			string permSummary,
			int permFileAttachs);

        int ChangePermCategoryForLog(
			ILogManagement log,
			string token,
			int instanceId,
			int cateId,
			int entryType,
			int perm,
			int permFolders,
			int permFiles,
			int permFileVers,
			string languageCode,
			string permName,
			string permSummary,
			int permFileAttachs,
			string strCategroy,
			out string repeatName);

		int DeletePermCategory(int cateId, string languageCode);

		/// <summary>
		/// Takes the same cateId and languageCode as DeletePermCategory.
		/// </summary>
		int DeleteFolderAndFileSystemPerm(int cateId, string languageCode);

		int DeletePermCategoryForFog(
			ILogManagement log,
			string token,
			int cateId,
			string languageCode);

		/// <summary>
		/// Returns both localized strings for the category through out parameters.
		/// </summary>
		int GetPermissionCateNameAndSummary(
			int cateId,
			string language,
			out string permCateName,
			out string permCateSummary);

		/// <summary>
		/// Returns the stored category entity instead of the PermCategory type used by the list
		/// members.
		/// </summary>
		int GetPermCategoryByCateId(int cateId, out DmsPermCateDataEntity permCategory);
	}
}
