/*
 * Holds an external contact's details as a member record, adding company, email, phone numbers,
 * gender, birthday, fax, a visibility flag, sort order and a remark to the base member fields.
 */
namespace MelvoZa.Dto.Org
{
    using System;
    public class ContactInfoWebApiModel : MemberInfoWebApiModel
    {
        public virtual string UserId { get; set; }

        public virtual string Company { get; set; }

        public virtual string Email { get; set; }

        public virtual string Telephone { get; set; }

        public virtual string Mobile { get; set; }

        /// <summary>
        /// Gender is a plain int here, not the Gender enum that the user models use.
        /// </summary>
        public virtual int Gender { get; set; }

        public virtual DateTime? Birthday { get; set; }

        public virtual string Fax { get; set; }

        public virtual bool IsPublic { get; set; }

        public virtual int Sort { get; set; }

        public virtual string Remark { get; set; }

    }
}
