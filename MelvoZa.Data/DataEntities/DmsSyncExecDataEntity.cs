/*
 * Holds one sync execution record, made of a sync id string, a strategy id and a last execution
 * time, as a plain serializable object with no mapping attributes. Clone returns a shallow
 * MemberwiseClone, which copies all three fields, since each is a value type or an immutable
 * string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsSyncExecDataEntity:ICloneable
    {
        public object Clone()
        {

            return this.MemberwiseClone();
        }
        /// <summary>
        /// 同步标识
        /// </summary>
        protected System.String _syncId;

        /// <summary>
        /// 同步标识
        /// </summary>
        public System.String SyncId
        {
            get { return _syncId; }
            set { _syncId = value; }
        }
        

        protected System.Int32 _strategyId;
        /// <summary>
        /// 同步策略Id
        /// </summary>
        public System.Int32 StrategyId
        {
            get { return _strategyId; }
            set { _strategyId = value; }
        }
        

        protected System.DateTime _syncLastTime;
        /// <summary>
        /// 上上次执行的最后时间
        /// </summary>
        public System.DateTime SyncLastTime
        {
            get { return _syncLastTime; }
            set { _syncLastTime = value; }
        }
        
    }
}
