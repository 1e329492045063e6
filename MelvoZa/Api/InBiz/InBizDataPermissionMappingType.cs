/*
 * Enum of two data permission mapping kinds, Es and EForm, numbered from 1.
 */
namespace MelvoZa.Api.InBiz
{
    public enum InBizDataPermissionMappingType
    {
        Es = 1,
        EForm = 2
    }
}
