/*
 * Collects sign-up input for a new tenant. The Mobile and Email getters fall back to Account when
 * their own value is empty and AccountType matches.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class TenantCreateInfo
    {
        public AccountType AccountType { get; set; }
        public string Mobile
        {
            get
            {
                // The fallback writes Account into the field, so once filled, later changes to
                // Account are not seen, and a value set earlier always wins.
                if(string.IsNullOrEmpty(mobile) && this.AccountType == AccountType.Mobile)
                {
                    mobile = Account;
                }
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }
        public string Email
        {
            get
            {
                if (string.IsNullOrEmpty(email) && this.AccountType == AccountType.Email)
                {
                    email = Account;
                }
                return email;
            }
            set
            {
                email = value;
            }
        }
        public string Account { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// Starting as string.Empty lets the getters' fallback apply until a value is set.
        /// </summary>
        private string mobile = string.Empty;
        private string email = string.Empty;
    }
}
