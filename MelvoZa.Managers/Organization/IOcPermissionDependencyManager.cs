/*
 * Declares storage of permission dependencies, each one linking a function and permission value to
 * another function and permission value. Every member returns an int.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Organization
{
	public interface IOcPermissionDependencyManager
	{
		int AddOcPermissionDependency(OcPermissionDependencyDataEntity ocPermissionDependencyDataEntity);

		/// <summary>
		/// The three deletion members differ in key width: the full four-part link, the func_id and
		/// perm_data pair, or func_id alone.
		/// </summary>
		int DeleteOcPermissionDependency(int func_id, int perm_data, int depend_func_id, int depend_perm_data);

		int DeleteOcPermissionDependency(int func_id, int perm_data);

		int DeleteOcPermissionDependencyByFuncid(int func_id);

		int GetOcPermissionDependencyByFuncid(int func_id,
			out List<OcPermissionDependencyDataEntity> ocPermissionDependencyDataEntityList);

		int GetOcPermissionDependencyByPermdata(int perm_data,
			out List<OcPermissionDependencyDataEntity> ocPermissionDependencyDataEntityList);

		int GetOcPermissionDependency(int func_id, int perm_data,
			out List<OcPermissionDependencyDataEntity> ocPermissionDependencyDataEntityList);
	}
}
