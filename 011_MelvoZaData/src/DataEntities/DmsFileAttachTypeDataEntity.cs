using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;
using System.Runtime.Serialization;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fileattachtype
	/// </summary>
	[Serializable()]
	[DataContract()]
	[Class(Table = "dms_fileattachtype")]
	public class DmsFileAttachTypeDataEntity
    {			
		    #region Private Variables
		    private int _instanceId;
		    private int _attachType;
		    #endregion
            /// <summary>
            /// The key is the composite (instance_id, attach_type). AttachType carries no
            /// attributes of its own.
            /// </summary>
            [CompositeId(1)]
            [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
            [KeyProperty(3, Name = "AttachType", Column = "attach_type", TypeType = typeof(int))]
            public virtual int InstanceId
			{
			get { return _instanceId; }
			set { _instanceId = value; }
			}

			public virtual int AttachType
			{
			get { return _attachType; }
			set { _attachType = value; }
			}

        /// <summary>
        /// Object identity, not the key values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Reference equality; equal key values do not make two instances equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
