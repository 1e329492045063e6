/*
 * Adds unmapped display fields for the main position and department to UserModel. Because the
 * class has no Class attribute, these extra values are not columns of org_user.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class UserExtModel : UserModel
    {
        public UserExtModel() : base()
        {

        }

        public virtual string MainPositionName
        {
            get;
            set;
        }
        public virtual string MainDepartmentName { get; set; }
        public virtual int MainPositionIdentityId { get; set; }
        public virtual int MainDepartmentIdentityId { get; set; }
    }
}
