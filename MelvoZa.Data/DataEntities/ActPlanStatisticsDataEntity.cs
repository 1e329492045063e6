/*
 * Stores one counted statistic keyed by a date, a type string and an int status, with the count
 * made nullable through a paired flag. Writing StsCount turns the flag on. Reading StsCount while
 * the flag is false returns 0, so StsCountNotNull is the only way to tell a zero count from a
 * missing one.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ActPlanStatisticsDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ActPlanStatisticsDataEntity : ICloneable
    {
        #region 默认构造函数
        public ActPlanStatisticsDataEntity()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// Kept as a full DateTime; nothing here strips the time part, so whoever fills it decides
        /// whether it holds a bare date.
        /// </summary>
        protected System.DateTime _stsDate;
        /// <summary>
        /// 统计日期，每天记录一次
        /// </summary>
        public System.DateTime StsDate
        {
            get { return _stsDate; }
            set { _stsDate = value; }
        }

        protected string _stsType;
        /// <summary>
        /// 统计类型，已完成、已删除、已转发、等
        /// </summary>
        public string StsType
        {
            get { return _stsType; }
            set { _stsType = value; }
        }

        protected int _stsStatus;
        /// <summary>
        /// StsStatus
        /// </summary>
        public int StsStatus
        {
            get { return _stsStatus; }
            set { _stsStatus = value; }
        }

        protected bool _stsCountNotNull;
        /// <summary>
        /// StsCount判断是否为空
        /// </summary>
        public bool StsCountNotNull
        {
            get { return _stsCountNotNull; }
            set { _stsCountNotNull = value; }
        }
        protected int _stsCount;
        /// <summary>
        /// 统计数量
        /// </summary>
        public int StsCount
        {
            get { return _stsCount; }
            // The flag is raised before the value is stored, and a stored 0 still counts as
            // present.
            set { _stsCountNotNull = true; _stsCount = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
