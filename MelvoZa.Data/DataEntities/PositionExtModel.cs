/*
 * Plain data holder combining a position's and its department's IDs, names and integer identity
 * IDs; it carries no NHibernate mapping attributes and maps to no table of its own.
 */
using MelvoZa.Dto.Org;
using System;


namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class PositionExtModel
    {
        public virtual string PositionID { get; set; }
        public virtual string DepartmentID { get; set; }
        public virtual string PositionName { get; set; }
        public virtual string DepartmentName { get; set; }
        public virtual int PositionIdentityId { get; set; }
        public virtual int DepartmentIdentityId { get; set; }

        public PositionExtModel() { }
    }
}
