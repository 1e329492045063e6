/*
 * Holds a per-user total read from one data reader row, which SetPropertyValues fills by
 * overriding the Entity base method.
 */
using System;
using System.Data;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.DataEntities
{
    public class LogOperationDataPartialEntity : Entity
    {
        protected int _total;
        protected int _userId;
        protected string _userRealName;

        public override void SetPropertyValues(IDataReader reader)
        {
            // The row must carry total, user_id and user_realName columns. Convert.ToInt32 throws
            // on a DBNull in either numeric column, while ToString turns a DBNull user_realName
            // into an empty string.
            Total = Convert.ToInt32(reader["total"]);
            UserId = Convert.ToInt32(reader["user_id"]);
            UserRealName = reader["user_realName"].ToString();
        }

        #region Properties
        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string UserRealName
        {
            get { return _userRealName; }
            set { _userRealName = value; }
        }
        #endregion
    }
}
