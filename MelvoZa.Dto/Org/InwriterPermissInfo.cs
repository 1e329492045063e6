/*
 * Account and department details with an authority flag, filled from a data reader row.
 * SetPropertyValues leaves the time window, remark and creator fields untouched.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class InwriterPermissInfo
    {
        /// <summary>
        /// Each value is read by column name and cast directly, so the reader must be on a current
        /// row with all seven columns. A missing column, or a DBNull in any of them, makes the read
        /// or the cast throw.
        /// </summary>
        public void SetPropertyValues(System.Data.IDataReader reader)
        {
            this.ID = (int)reader["inwriter_id"];
            this.Account = (string)reader["user_account"];
            this.Name = (string)reader["user_name"];
            this.Status = (int)reader["user_status"];
            this.Email = (string)reader["user_email"];
            this.Dept = (string)reader["dept_name"];
            this.IsAuthority = (bool)reader["inwriter_isauthority"];
        }
        public InwriterPermissInfo() { }

        public virtual int ID { get; set; }

        public virtual string Account { get; set; }

        public virtual string Name { get; set; }

        public virtual int Status { get; set; }

        public virtual string Email { get; set; }

        public virtual string Dept { get; set; }

        public virtual DateTime Start { get; set; }

        public virtual DateTime End { get; set; }

        public virtual string Remark { get; set; }

        public virtual int CurOperatorId { get; set; }

        public virtual DateTime CurTime { get; set; }

        public virtual int CreateUserId { get; set; }

        public virtual DateTime CreateTime { get; set; }

        public virtual bool IsAuthority { get; set; }
    }
}
