/*
 * Plain tenant registration change type with no members, not marked serializable.
 */
namespace MelvoZa.Dto.Org
{
    public class TenantRegisterChangeInfo
    {
    }
}
