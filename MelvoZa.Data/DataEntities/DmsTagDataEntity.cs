/*
 * Holds one tag, made of an id, an instance id, a name and a reference count, as a plain
 * serializable object without mapping attributes. Its properties read and write protected fields
 * directly. Clone returns a shallow MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsTagDataEntity:ICloneable
    {
        public object Clone()
        {

            return this.MemberwiseClone();
        }
        /// <summary>
        /// Common.tag_id
        /// </summary>
        protected System.Int32 _tagId;

        /// <summary>
        /// Common.dms_tag.tag_id
        /// </summary>
        public System.Int32 TagId
        {
            get { return _tagId; }
            set { _tagId = value; }
        }
        

        protected System.Int32 _instanceId;
        /// <summary>
        /// Common.instance_id
        /// </summary>
        public System.Int32 InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }
        

        protected System.String _tagName;
        /// <summary>
        /// Common.tag_name
        /// </summary>
        public System.String TagName
        {
            get { return _tagName; }
            set { _tagName = value; }
        }
        

        /// <summary>
        /// The reference count is only stored; no method here increments or decrements it, and the
        /// setter accepts any int, including negative values.
        /// </summary>
        protected System.Int32 _tagReferrenceCount;
        /// <summary>
        /// 引用计数器
        /// </summary>
        public System.Int32 TagReferrenceCount
        {
            get { return _tagReferrenceCount; }
            set { _tagReferrenceCount = value; }
        }
        
    }
}
