/*
 * Holds a recent save path entry in memory: its own id, the path name and path id, the user id and
 * the last update time. All are kept in protected fields behind plain properties, with no
 * NHibernate mapping.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class Dms_recentSavePathDataEntity : ICloneable
    {
        /// <summary>
        ///  PK
        ///</summary>
        protected string _dms_recentPathId;

        /// <summary>
        /// 虚拟 保存的路径的名称
        ///</summary>
        protected string _dms_pathName;

        /// <summary>
        /// 保存的最近路径ID
        ///</summary>
        protected string _dms_pathId;

        /// <summary>
        /// 使用此的用户
        ///</summary>
        protected string _dms_pathUserId;

        /// <summary>
        /// 最后更新时间
        ///</summary>
        protected DateTime _dms_updateTime;

        public string Dms_recentPathId
        {
            get { return _dms_recentPathId; }
            set { _dms_recentPathId = value; }
        }

        public string Dms_pathName
        {
            get { return _dms_pathName; }
            set { _dms_pathName = value; }
        }

        public string Dms_pathId
        {
            get { return _dms_pathId; }
            set { _dms_pathId = value; }
        }

        public string Dms_pathUserId
        {
            get { return _dms_pathUserId; }
            set { _dms_pathUserId = value; }
        }

        public DateTime Dms_updateTime
        {
            get { return _dms_updateTime; }
            set { _dms_updateTime = value; }
        }

        /// <summary>
        /// MemberwiseClone copies each field shallowly. With only strings and a DateTime here, the
        /// copy can be changed without touching the original. Callers cast the returned object
        /// back.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
