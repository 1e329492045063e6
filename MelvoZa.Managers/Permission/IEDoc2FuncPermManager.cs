/*
 * Declares one contract over three record kinds: function definitions, per-group function grants
 * and per-user function grants. Each kind has list, lookup, add, change and delete members. Grants
 * can also be listed by function, group or user, and removed in bulk by group or user. Every
 * member returns an int, with read results in out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Permission
{
	public interface IEDoc2FuncPermManager
	{
		int GetFunctionDataAll(out List<OcFunctionDataEntity> OcFunctionList);
		int GetFunctionDataById(int funcId, out OcFunctionDataEntity entity);
		int AddFunctionData(OcFunctionDataEntity entity);
		int ChangeFunctionData(OcFunctionDataEntity entity);
		int DeleteFunctionData(int funcId);

		int GetGroupFuncDataAll(out List<OcUserGroupFunctionDataEntity> entityList);

		int GetGroupFuncDataById(int funcId, int groupId,
			out OcUserGroupFunctionDataEntity entity);

		int AddGroupFuncData(OcUserGroupFunctionDataEntity entity);
		/// <summary>
		/// Existence checks give their answer through the isExist out flag, not the returned int.
		/// </summary>
		int IsExistsGroupFuncDataById(int funcId, int groupId, out bool isExist);
		int ChangeGroupFuncData(OcUserGroupFunctionDataEntity entity);
		int DeleteGroupFuncData(int funcId, int groupId);

		int GetUserFuncDataAll(out List<OcUserFunctionDataEntity> entityList);

		int GetUserFuncDataById(int funcId, int userId,
			out OcUserFunctionDataEntity entity);

		int AddUserFuncData(OcUserFunctionDataEntity entity);
		int ChangeUserFuncData(OcUserFunctionDataEntity entity);
		int IsExistsUserFuncDataById(int funcId, int userId, out bool isExist);
		int DeleteUserFuncData(int funcId, int userId);

		int GetGroupFuncDataByFuncId(int funcId,
			out List<OcUserGroupFunctionDataEntity> entityList);

		int GetUserFuncDataByFuncId(int funcId, out List<OcUserFunctionDataEntity> entity);

		/// <summary>
		/// Yields a single permission value for the user and function through permData rather than
		/// a grant entity.
		/// </summary>
		int GetUserFuncPerm(int userId, int funcId, out int permData);

		int GetGroupFuncDataByGroupId(int groupId,
			out List<OcUserGroupFunctionDataEntity> entityList);

		int GetUserFuncDataByUserId(int userId,
			out List<OcUserFunctionDataEntity> entityList);

		/// <summary>
		/// Bulk removals keyed only by group id here and only by user id below.
		/// </summary>
		int DeleteGroupFuncDataByGroupId(int groupId);

		int DeleteUserFunDataByUserId(int userId);
	}
}
