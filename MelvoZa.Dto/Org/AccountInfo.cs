/*
 * Identifies an account by its name, account type and tenant number.
 */
using System;
using MelvoZa.Dto.Org;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class AccountInfo
    {
        public string Account { get; set; }

        public AccountType Type { get; set; }

        public int TenantId { get; set; }
    }
}
