/*
 * Serializable settings for one database source. They give a connection string and DataType, then
 * for departments, positions, user-position links and users a table name, a where text and column
 * names.
 */
namespace MelvoZa.SyncApi
{
    [System.Serializable()]
    public class DBSyncConfig
    {
        public int Index { get; set; }

        public string RootDept { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// DataType values start at 1, so an unset value of 0 matches none of SqlServer, Oracle or
        /// MySql.
        /// </summary>
        public DataType DataType { get; set; }

        public string Connection { get; set; }

        public string DepartmentTable { get; set; }

        public string DepartmentWhere { get; set; }

        public string DepartmentName { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentParentCode { get; set; }

        /// <summary>
        /// All three modes default to 0 here, while SyncConfigInfo starts DeptGetOuType and
        /// UserGetOuType at 1.
        /// </summary>
        public int DeptGetOuType { get; set; }

        public int UserGetOuType { get; set; }

        public int PositionGetOuType { get; set; }

        public string PositionTable { get; set; }

        public string PositionWhere { get; set; }

        public string PositionName { get; set; }

        public string PositionCode { get; set; }

        public string PositionParentCode { get; set; }

        public string UserPositionTable { get; set; }

        public string UserPositionWhere { get; set; }

        public string UserPositionUserId { get; set; }
        public string UserPositionPoId { get; set; }
        public string UserPositionCode { get; set; }

        public string UserTable { get; set; }

        public string UserWhere { get; set; }

        public string UserName { get; set; }

        public string UserCode { get; set; }

        public string UserAccount { get; set; }

        public string UserEmail { get; set; }

        public string UserGender { get; set; }

        public string UserMobile { get; set; }

        public string UserStatus { get; set; }
        public string UserPositionId { get; set; }

        /// <summary>
        /// These have the same names as the SyncConfigInfo fields for the in-service, resigned,
        /// male and female values.
        /// </summary>
        public string Normal { get; set; }

        public string Logout { get; set; }

        public string Man { get; set; }

        public string Wuman { get; set; }
    }
}
