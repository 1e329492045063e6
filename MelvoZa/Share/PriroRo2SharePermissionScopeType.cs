/*
 * One typed identity, given by type string, id and name, within a permission scope.
 */
using System;

namespace MelvoZa.Share
{
    [Serializable]
    public class PriroRo2SharePermissionScopeType
    {
        public string type { get; set; }

        public int identityId { get; set; }

        public string name { get; set; }
    }

}
