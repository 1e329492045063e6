/*
 * Declares add, update, delete and lookup for function records assigned to user groups. It mirrors
 * the per-user function contract, with group_id in place of user_id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Organization
{
	public interface IOcUserGroupFunctionManager
	{
		int AddUserGroupFunction(OcUserGroupFunctionDataEntity ocUserGroupFunctionDataEntity);
		int UpdateUserGroupFunction(OcUserGroupFunctionDataEntity ocUserGroupFunctionDataEntity);
		int DeleteUserGroupFunction(int func_id, int group_id);

		/// <summary>
		/// Keyed by the func_id and group_id pair, the same pair DeleteUserGroupFunction takes.
		/// </summary>
		int GetUserGroupFunction(int func_id, int group_id,
			out OcUserGroupFunctionDataEntity ocUserGroupFunctionDataEntity);

		int GetUserGroupFunctionByFuncid(int func_id,
			out List<OcUserGroupFunctionDataEntity> ocUserGroupFunctionDataEntityList);

		int GetUserGroupFunctionByGroupid(int group_id,
			out List<OcUserGroupFunctionDataEntity> ocUserGroupFunctionDataEntityList);
	}
}
