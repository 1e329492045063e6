/*
 * Declares contacter management: creating one returns its id, contacters join and leave user
 * groups through separate calls, and lookups run by id, by group for a user, or by name for a
 * user.
 */
namespace MelvoZa.Managers.Organization
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IEDoc2ContacterManager
    {
        int GetContacterById(int contacterId, out OcContacterDataEntity contacterEntity);

        int GetContacterByUserGroupId(int userGroupId, int userId, out List<OcContacterDataEntity> contacterEntityList);

        int AddContacter(OcContacterDataEntity contacterEntity, out int contacterId);

        int AddCntacterInUserGroup(OcContacterInUserGroupDataEntity contacterInUserGroupEntity);

        int ChangeContacter(OcContacterDataEntity contacterEntity, int contacterId);

        int GetAllContacterByContacterName(int userId, string contacterName, out List<OcContacterDataEntity> contacterEntityList);

        /// <summary>
        /// Takes the ids in one string, unlike the single-id methods.
        /// </summary>
        int DeleteContacter(string contacterIds);

        int RemoveContacterFormUserGroup(int userGroupId, int contacterId);
    }
}
