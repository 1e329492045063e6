/*
 * Defines two share-entry shapes: a plain serializable record, and an Entity subclass that fills
 * itself from a data reader row. SetPropertyValues reads columns by name and casts most of them
 * directly, so a missing column or a wrong-typed value in one of those throws. Only the name, size
 * and date reads are guarded. A failed name or size read falls back to empty or 0 and logs an
 * error, while an unparsable date falls back to the earliest or latest day.
 */
using System;
using System.Data;

namespace MelvoZa.Share
{
    [Serializable]
    public class PriroRo2ShareEntryInfo
    {
        public int ShareId { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// 共享名称
        /// </summary>
        public string ShareName { get; set; }

        public DateTime ShareTime { get; set; }

        public DateTime ShareBeginTime { get; set; }

        public DateTime ShareEndTime { get; set; }

        public int SharePermission { get; set; }

        /// <summary>
        /// 条目Id
        /// </summary>
        public int EntryId { get; set; }

        /// <summary>
        /// 条目类型
        /// </summary>
        public int EntryType { get; set; }

        /// <summary>
        /// 条目名称
        /// </summary>
        public string EntryName { get; set; }

        /// <summary>
        /// 共享成员Id
        /// </summary>
        public int MemberId { get; set; }
    }
    [Serializable]
    public class PriroRo2ShareEntryInfoCustom : MelvoZa.Data.DataProviders.Entity
    {
        public override void SetPropertyValues(IDataReader reader)
        {
            // An unguarded direct cast like this needs the column to hold a boxed int; a DBNull or
            // any other type throws InvalidCastException out of the method.
            this.ShareId = (int)reader["share_id"];
            var shareName = reader["entry_name"];
            try
            {
                // The null test does not catch DBNull, so a DBNull name reaches the string cast
                // and throws; the catch then logs the share id and stores an empty name.
                this.ShareName = shareName == null ? "" : (string)shareName;
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error($"ShareEntryInfoCustom.SetPropertyValues >> ShareName >> error：ShareId=" + this.ShareId.ToString() + ",", ex.Message);
                this.ShareName = "";
            }
            this.SharePerm = (int)reader["share_permission"];

            try
            {
                // Unboxing to long succeeds only for a boxed long, so an int or DBNull size goes
                // to the catch and becomes 0.
                this.EntrySize = (long)reader["size"];
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error($"ShareEntryInfoCustom.SetPropertyValues >> EntrySize >> error：ShareId=" + this.ShareId.ToString() + ",", ex.Message);
                this.EntrySize = 0;
            }
            this.CreatorId = (int)reader["creatorId"];
            // A DBNull turns into an empty string, which TryParse rejects, so the value becomes
            // DateTime.MinValue.
            this.CreateTime = DateTime.TryParse(reader["createTime"].ToString(), out DateTime createTime) ? createTime : DateTime.MinValue;
            this.EntryId = (int)reader["entry_id"];
            this.EntryType = (int)reader["entry_type"];
            // EntryType and ShareType are read from the same entry_type column, just as UserId and
            // ShareUserId both come from user_id.
            this.ShareType = (int)reader["entry_type"];
            this.UserId = (int)reader["user_id"];
            this.ParenFolderId = (int)reader["parentFolderId"];
            var shareTime = reader["share_time"];
            this.ShareTime = shareTime == null ? DateTime.MinValue.Date : DateTime.TryParse(shareTime.ToString(), out DateTime parsedShareTime) ? parsedShareTime : DateTime.MinValue.Date;
            var shareBeginTime = reader["share_beginTime"];
            this.ShareBeginTime = shareBeginTime == null ? DateTime.MinValue.Date : DateTime.TryParse(shareBeginTime.ToString(), out DateTime parsedShareBeginTime) ? parsedShareBeginTime : DateTime.MinValue.Date;
            var shareEndTime = reader["share_endTime"];
            // A missing or unparsable end time becomes the latest day, unlike the two times above,
            // which fall back to the earliest.
            this.ShareEndTime = shareEndTime == null ? DateTime.MaxValue.Date : DateTime.TryParse(shareEndTime.ToString(), out DateTime parsedShareEndTime) ? parsedShareEndTime : DateTime.MaxValue.Date;
            this.ShareUserId = (int)reader["user_id"];
            // ShareRemark reads the same entry_name value as ShareName, but outside any try:
            // DBNull gives an empty string, and any other non-string value throws.
            this.ShareRemark = shareName is DBNull ? "" : (string)shareName;
            this.ShareToId = (int)reader["member_id"];
            this.ShareToType = (int)reader["member_type"];    
        }
        /// <summary>
        /// 共享Id
        /// </summary>
        public int ShareId { get; set; }
        /// <summary>
        /// 共享名称
        /// </summary>
        public string ShareName { get; set; }
        /// <summary>
        /// 共享权限
        /// </summary>
        public int SharePerm { get; set; }
        /// <summary>
        /// 条目大小
        /// </summary>
        public long EntrySize { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public int CreatorId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 条目Id
        /// </summary>
        public int EntryId { get; set; }
        /// <summary>
        /// 条目类型
        /// </summary>
        public int EntryType { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// 分享类型
        /// </summary>
        public int ShareType { get; set; }
        /// <summary>
        /// 父级Id
        /// </summary>
        public int ParenFolderId { get; set; }
        public DateTime ShareTime { get; set; }
        public DateTime ShareBeginTime { get; set; }
        public DateTime ShareEndTime { get; set; }
        public int ShareUserId { get; set; }
        public string ShareRemark { get; set; }
        public int ShareToId { get; set; }
        public int ShareToType { get; set; }
    }
}
