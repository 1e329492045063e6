/*
 * Declares add, update, delete and lookup for function records assigned to single users. Every
 * member returns an int.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Organization
{
	public interface IOcUserFunctionManager
	{
		int AddUserFunction(OcUserFunctionDataEntity ocUserFunctionDataEntity);
		int UpdateUserFunction(OcUserFunctionDataEntity ocUserFunctionDataEntity);
		int DeleteUserFunction(int func_id, int user_id);

		/// <summary>
		/// Keyed by the func_id and user_id pair, the same pair DeleteUserFunction takes.
		/// </summary>
		int GetUserFunction(int func_id, int user_id,
			out OcUserFunctionDataEntity ocUserFunctionDataEntity);

		int GetUserFunctionByFuncid(int func_id,
			out List<OcUserFunctionDataEntity> ocUserFunctionDataEntityList);

		int GetUserFunctionByUserid(int user_id, out List<OcUserFunctionDataEntity> ocUserFunctionDataEntityList);
	}
}
