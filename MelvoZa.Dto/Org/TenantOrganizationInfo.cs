/*
 * Serializable tenant organization type that declares no members of its own.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class TenantOrganizationInfo
    {
    }
}
