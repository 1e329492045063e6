/*
 * Loads one share row from a data reader into typed properties and can convert it into a
 * PriroRo2ShareEntryInfo. SetPropertyValues overrides the Entity hook and needs the reader
 * positioned on a row that has every named column. It fills defaults for an absent name or times,
 * after which Map copies the result out.
 */
using System;
using MelvoZa.Data.DataProviders;
using MelvoZa.Share;
namespace MelvoZa.Data._jc.DataEntities
{
    /// <description>
    /// 共享列表数据实体类</description> 
    public class ShareListDataEntity : Entity
    {
        /// <summary>
        /// 设置属性
        /// </summary>
        public override void SetPropertyValues(System.Data.IDataReader reader)
        {
            // Direct casts need these columns to hold a non-null int; a DBNull or another numeric
            // type throws InvalidCastException.
            this.ShareId = (int)reader["share_id"];
            this.UserId = (int)reader["user_id"];
            object o = reader["share_name"];
            // A null or DBNull name becomes an empty string, so ShareName is never null after
            // loading.
            this.ShareName = ((o == null || o is DBNull) ? "" : (string)o);
            // Convert.ToInt32 accepts other numeric types and numeric strings here, unlike the
            // direct casts.
            this.EntryId = Convert.ToInt32(reader["entry_id"]);
            this.EntryType = Convert.ToInt32(reader["entry_type"]);
            object o1 = reader["share_time"];
            // Only a CLR null takes this branch. A DBNull goes to the parse below, where its empty
            // string fails to parse and also leaves DateTime.MinValue.
            if (o1 == null)
            {
                this.ShareTime = DateTime.MinValue.Date;
            }
            else
            {
                DateTime dt = DateTime.MinValue.Date;
                // The value is turned into text and parsed back. If the text is not a date,
                // TryParse sets dt to DateTime.MinValue and its false result is not checked.
                DateTime.TryParse(o1.ToString(), out dt);
                this.ShareTime = dt;
            }
            object o2 = reader["share_beginTime"];
            if (o2 == null)
            {
                this.ShareBeginTime = DateTime.MinValue.Date;
            }
            else
            {
                DateTime dt = DateTime.MinValue.Date;
                DateTime.TryParse(o2.ToString(), out dt);
                this.ShareBeginTime = dt;
            }
            object o3 = reader["share_endTime"];
            // DBNull is handled here too: a missing end time becomes the largest representable
            // date, so the share has no end limit.
            if (o3 == null || o3 is DBNull)
            {
                this.ShareEndTime = DateTime.MaxValue.Date;
            }
            else
            {
                DateTime dt = DateTime.MaxValue.Date;
                DateTime.TryParse(o3.ToString(), out dt);
                this.ShareEndTime = dt;
            }
            // Same non-null int requirement as share_id.
            this.SharePermission = (int)reader["share_permission"];
            this.MemberId = (int)reader["member_id"];
        }
        /// <summary>
        /// 共享标识
        /// </summary>
        public int ShareId { get; set; }
        /// <summary>
        /// 用户身份
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 共享名称
        /// </summary>
        public string ShareName { get; set; }
        /// <summary>
        /// 共享时间
        /// </summary>
        public System.DateTime ShareTime { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public System.DateTime ShareBeginTime { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public System.DateTime ShareEndTime { get; set; }
        /// <summary>
        /// 共享权限
        /// </summary>
        public int SharePermission { get; set; }
        /// <summary>
        /// 实体标识
        /// </summary>
        public int EntryId { get; set; }
        /// <summary>
        /// 实体类型
        /// </summary>
        public int EntryType { get; set; }
        /// <summary>
        /// 成员ID
        /// </summary>
        public int MemberId { get; set; }

        /// <summary>
        /// 变换为实体共享信息对象
        /// </summary>
        /// <param name="shareUserName">共享用户名</param>
        /// <returns></returns>
        public PriroRo2ShareEntryInfo Map(string shareUserName = null)
        {
            // Copies every property one to one, except that a null, empty or whitespace-only
            // shareUserName becomes an empty string; for example, Map() or Map("  ") gives
            // UserName "".
            return new PriroRo2ShareEntryInfo
            {
                ShareId = this.ShareId,
                UserId = this.UserId,
                UserName = string.IsNullOrWhiteSpace(shareUserName) ? "" : shareUserName,
                EntryId = this.EntryId,
                EntryType = this.EntryType,
                MemberId = this.MemberId,
                ShareBeginTime = this.ShareBeginTime,
                ShareEndTime = this.ShareEndTime,
                ShareTime = this.ShareTime,
                ShareName = this.ShareName,
                SharePermission = this.SharePermission
            };
        }
    }
}
