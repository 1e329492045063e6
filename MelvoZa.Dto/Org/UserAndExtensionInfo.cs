/*
 * Pairs a UserInfo with its MetadataInfo so both travel together.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class UserAndExtensionInfo
    {
        public UserInfo UserInfo { get; set; }
        public MetadataInfo MetadataInfo { get; set; }
    }
}
