/*
 * Holds one disk-space capture record as a plain serializable object with no mapping attributes: a
 * capture id, a storage type, used, free and total space, and a capture time. Each value property
 * except Capture_id has a companion NotNull flag. Its setter sets that flag to true before storing
 * the value, so a caller can tell an assigned value, even zero, from one left at its default. A
 * flag can be cleared only through its own setter, and clearing it leaves the stored value as it
 * was.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 磁盘空间抓取记录
    /// </summary>
    [Serializable]
    public class DmsStorageSpaceDataEntity : ICloneable
    {
        /// <summary>
        /// Returns MemberwiseClone, a shallow copy; every field is a value type or an immutable
        /// string, so changing the clone's properties does not change the source.
        /// </summary>
        public object Clone()
        {
            
            return this.MemberwiseClone();
        }
        
        /// <summary>
        /// 组件执行次数
        /// </summary>
        protected System.String _capture_id;

        /// <summary>
        /// 组件执行次数
        /// </summary>
        public System.String Capture_id
        {
            get { return _capture_id; }
            set { _capture_id = value; }
        }
        

        protected System.Boolean _storageTypeNotNull;
        /// <summary>
        /// 类型 0存储区、1备份盘
        /// </summary>
        public System.Boolean StorageTypeNotNull
        {
            get { return _storageTypeNotNull; }
            set { _storageTypeNotNull = value; }
        }
        
        protected System.Int32 _storageType;
        /// <summary>
        /// 类型 0存储区、1备份盘
        /// </summary>
        public System.Int32 StorageType
        {
            get { return _storageType; }
            // Assigning StorageType, for example 0, sets StorageTypeNotNull to true even though 0
            // equals the field's default, which is how an explicit 0 is told apart from no value.
            set { _storageTypeNotNull=true; _storageType = value; }
        }
        

        protected System.Boolean _usedSpaceNotNull;
        /// <summary>
        /// 已用空间
        /// </summary>
        public System.Boolean UsedSpaceNotNull
        {
            get { return _usedSpaceNotNull; }
            set { _usedSpaceNotNull = value; }
        }
        
        protected System.Int64 _usedSpace;
        /// <summary>
        /// 已用空间
        /// </summary>
        public System.Int64 UsedSpace
        {
            get { return _usedSpace; }
            // UsedSpace, FreeSpace and TotalSpace are stored independently; no step here derives
            // one from the others or checks that used plus free equals total.
            set { _usedSpaceNotNull=true; _usedSpace = value; }
        }
        

        protected System.Boolean _freeSpaceNotNull;
        /// <summary>
        /// 剩余空间
        /// </summary>
        public System.Boolean FreeSpaceNotNull
        {
            get { return _freeSpaceNotNull; }
            set { _freeSpaceNotNull = value; }
        }
        
        protected System.Int64 _freeSpace;
        /// <summary>
        /// 剩余空间
        /// </summary>
        public System.Int64 FreeSpace
        {
            get { return _freeSpace; }
            set { _freeSpaceNotNull=true; _freeSpace = value; }
        }
        

        protected System.Boolean _totalSpaceNotNull;
        /// <summary>
        /// 总空间
        /// </summary>
        public System.Boolean TotalSpaceNotNull
        {
            get { return _totalSpaceNotNull; }
            set { _totalSpaceNotNull = value; }
        }
        
        protected System.Int64 _totalSpace;
        /// <summary>
        /// 总空间
        /// </summary>
        public System.Int64 TotalSpace
        {
            get { return _totalSpace; }
            set { _totalSpaceNotNull=true; _totalSpace = value; }
        }
        

        protected System.Boolean _captureTimeNotNull;
        /// <summary>
        /// 抓取时间
        /// </summary>
        public System.Boolean CaptureTimeNotNull
        {
            get { return _captureTimeNotNull; }
            set { _captureTimeNotNull = value; }
        }
        
        protected System.DateTime _captureTime;
        /// <summary>
        /// 抓取时间
        /// </summary>
        public System.DateTime CaptureTime
        {
            get { return _captureTime; }
            set { _captureTimeNotNull=true; _captureTime = value; }
        }
        
    }
}
