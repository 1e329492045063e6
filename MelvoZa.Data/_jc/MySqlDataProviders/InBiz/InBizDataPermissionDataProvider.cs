/*
 * Loads the InBiz data-permission rows that apply to one user by building an HQL where clause. The
 * clause matches the user's own member entry, plus any of the user's departments, positions and
 * groups, each paired with its member type. The id lists are joined straight into the HQL text,
 * not bound as parameters.
 */
using MelvoZa.Data.DataEntities.InBiz;
using MelvoZa.Dto.Org.Api;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelvoZa.Data._jc.MySqlDataProviders.InBiz
{
	public class InBizDataPermissionDataProvider : AccessBase<InBizDataPermissionDataEntity>
	{
        public IList<InBizDataPermissionDataEntity> LoadPermissions(UserOrganizationInfo userOrgInfo)
        {
            // The where clause returned by GetWhereStringBuilder is appended directly after "where
            // ".
            string hql = "from InBizDataPermissionDataEntity where ";
            StringBuilder whereStringBuilder = this.GetWhereStringBuilder(userOrgInfo);
            return SelectByHQL(hql + whereStringBuilder).ToList();
        }

        /// <summary>
        /// The user clause is always present, so the resulting where clause is never empty even
        /// when all the id lists are null.
        /// </summary>
        private StringBuilder GetWhereStringBuilder(UserOrganizationInfo userOrgInfo)
        {
            StringBuilder whereStringBuilder = new StringBuilder();
            // This opens the outer parenthesis that is closed at the end, so all the OR branches
            // stay grouped together.
            whereStringBuilder.AppendFormat("((MemberId={0} and MemberType={1})", userOrgInfo.UserIdentityId, (int)MelvoZa.Dto.Org.MemberType.User);
            if (userOrgInfo.DepartmentIds != null && userOrgInfo.DepartmentIds.Count > 0)
            {
                // For DepartmentIds [2,3] this adds "or (MemberId in (2,3) and
                // MemberType=<department value>)"; the ids are joined with commas with no quoting.
                whereStringBuilder.AppendFormat(" or (MemberId in ({0}) and MemberType={1}) ", string.Join(",", userOrgInfo.DepartmentIds), (int)MelvoZa.Dto.Org.MemberType.Department);
            }
            if (userOrgInfo.PositionIds != null && userOrgInfo.PositionIds.Count > 0)
            {
                // Positions follow the same pattern; a null or empty list adds nothing, which
                // avoids an empty "in ()" clause.
                whereStringBuilder.AppendFormat(" or (MemberId in ({0}) and MemberType={1}) ", string.Join(",", userOrgInfo.PositionIds), (int)MelvoZa.Dto.Org.MemberType.Position);
            }
            if (userOrgInfo.GroupIds != null && userOrgInfo.GroupIds.Count > 0)
            {
                whereStringBuilder.AppendFormat(" or (MemberId in ({0}) and MemberType={1}) ", string.Join(",", userOrgInfo.GroupIds), (int)MelvoZa.Dto.Org.MemberType.Group);
            }
            // This closes the parenthesis opened by the user clause.
            whereStringBuilder.Append(")");
            return whereStringBuilder;
        }
    }
}
