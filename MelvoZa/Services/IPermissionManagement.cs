/*
 * Declares the service for security categories. Callers create, copy, delete and edit a category,
 * set its permissions and its members as whole lists keyed by category id, and attach a security
 * entry to an object identified by entry type and id. Every member takes a token first and returns
 * an int.
 */
using MelvoZa.PermCtrl;
using System.Collections.Generic;
using System.Data.Common;
using Newtonsoft.Json;
using MelvoZa.Dto.Org;

namespace MelvoZa.Services
{
    public interface IPermissionManagement:IBaseManagement
    {
        int CreateSecCate(string token, 
            SecCate secCate,
            out int cateId);

        /// <summary>
        /// The copy needs only the source id and a new name, and no id of the copy is returned.
        /// </summary>
        int CopySecCate(string token,
            int cateId,
            string cateName);

        int DeleteSecCate(string token,
            int cateId);

        int ChangeSecCate(string token,
            SecCate secCate);

        int GetSecCateList(string token,
            out List<SecCate> secCateList);

        /// <summary>
        /// Overload that narrows the category list by name.
        /// </summary>
        int GetSecCateList(string token, string name, out List<SecCate> secCateList);

        /// <summary>
        /// Passes the full permission list for one category in a single call; SetSecMembers does
        /// the same for members.
        /// </summary>
        int SetSecPerms(string token,
            int cateId,
            List<SecPerm> permSet);

        int GetSecPermList(string token,
            int cateId,
            out List<SecPerm> secPermList);

        int SetSecMembers(string token,
            int cateId,
            List<SecMember> membersSet);

        int GetSecMemberList(string token,
            int cateId,
            out List<SecMember> secMemberList);

        int SetSecEntry(string token,
            SecEntry secEntry);

        int GetSecEntry(string token,
            int entryType,
            int entryId,
            out SecEntry secEntry);
    }
}
