/*
 * Holds one user's settings, keyed by a string user id: first weekday, weekend display and default
 * view, each an int whose column is nullable. Every setting has a bool NotNull flag that its
 * setter raises. A value read while its flag is false is only the int default 0 and does not mean
 * the user picked 0.
 */
using System;

#pragma warning disable
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// CldSettingsDataEntity:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CldSettingsDataEntity : ICloneable
    {
        #region 默认构造函数
        public CldSettingsDataEntity()
        {
        }
        #endregion

        #region 属性
        protected string _userId;
        /// <summary>
        /// 配置人
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        protected bool _setFirstWeekdayNotNull;
        /// <summary>
        /// SetFirstWeekday判断是否为空
        /// </summary>
        public bool SetFirstWeekdayNotNull
        {
            get { return _setFirstWeekdayNotNull; }
            set { _setFirstWeekdayNotNull = value; }
        }
        protected int _setFirstWeekday;
        /// <summary>
        /// 每周第一天
        /// </summary>
        public int SetFirstWeekday
        {
            get { return _setFirstWeekday; }
            // The setter accepts any int; no weekday range is checked, and writing 0 marks the
            // setting present.
            set { _setFirstWeekdayNotNull = true; _setFirstWeekday = value; }
        }

        protected bool _setShowWeekendNotNull;
        /// <summary>
        /// SetShowWeekend判断是否为空
        /// </summary>
        public bool SetShowWeekendNotNull
        {
            get { return _setShowWeekendNotNull; }
            set { _setShowWeekendNotNull = value; }
        }
        /// <summary>
        /// An int rather than a bool despite its yes/no meaning, with the same flag rule as the
        /// others.
        /// </summary>
        protected int _setShowWeekend;
        /// <summary>
        /// 是否显示周末
        /// </summary>
        public int SetShowWeekend
        {
            get { return _setShowWeekend; }
            set { _setShowWeekendNotNull = true; _setShowWeekend = value; }
        }

        protected bool _setDefaultViewNotNull;
        /// <summary>
        /// SetDefaultView判断是否为空
        /// </summary>
        public bool SetDefaultViewNotNull
        {
            get { return _setDefaultViewNotNull; }
            set { _setDefaultViewNotNull = value; }
        }
        protected int _setDefaultView;
        /// <summary>
        /// 默认视图，年、月、周、日、分类视图
        /// </summary>
        public int SetDefaultView
        {
            get { return _setDefaultView; }
            // The setter does not check the value against the listed views.
            set { _setDefaultViewNotNull = true; _setDefaultView = value; }
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            // Each flag is copied along with its setting, so the clone keeps which settings were
            // chosen.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
