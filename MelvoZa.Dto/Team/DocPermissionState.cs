/*
 * Five document permission states, 0 to 4, that DataContractSerializer writes under their member
 * names.
 */
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Team
{
         /// <summary>
         /// On a DataContract enum, only members marked EnumMember serialize, so a new value needs
         /// that attribute too.
         /// </summary>
         [DataContract]
        public enum DocPermissionState
        {
            [EnumMember]
            Append = 0,
            [EnumMember]
            Inherit = 1,
            [EnumMember]
            Override = 2,
            [EnumMember]
            Owner = 3,
            [EnumMember]
            Authorizer = 4
    }

}
