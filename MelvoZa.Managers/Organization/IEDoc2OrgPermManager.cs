/*
 * Declares how a user's permission value on an organization node is added, changed, set and
 * deleted, and how those permissions are listed per department, user group and position. Each
 * member returns an int, and lists come back through out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
namespace MelvoZa.Managers.Organization
{
	public interface IEDoc2OrgPermManager
	{
		int AddPermission(int orgId, int userId, int permission);

		int ChangePermission(int orgId, int userId, int permission);

		int SetPermission(int orgId, int userId, int permission);

		int DeletePermission(int orgId, int userId);

		int GetDeptUserPermission(int orgId, out List<OcDepartmentPermDataEntity> listDp);

		int GetUgUserPermission(int orgId, out List<OcUserGroupPermDataEntity> listUp);

		int GetPosUserPermission(int orgId, out List<OcPositionPermDataEntity> listPp);

		/// <summary>
		/// The three lookups by department, group and position share one shape: the node id, the
		/// user id and a top node id of the same kind.
		/// </summary>
		int GetPermissionByDeptIdAndUserId(int nDeptId, int nUserId, int nTopDeptId);

		int GetPermissionByGroupIdAndUserId(int nGroupId, int nUserId, int nTopGroupId);

		int GetPermissionByPositionIdAndUserId(int nPositionId, int nUserId, int nTopPositionId);
	}
}
