/*
 * Unmapped holder carrying a single account string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class UserAccountModel
    {
        public virtual string Account { get; set; }
    }
}
