/*
 * Maps dms_fileattachtype rows whose identity is the pair of instance_id and attach_type, with no
 * other columns. Because the key is composite, the class overrides Equals and GetHashCode by key
 * value, which NHibernate needs to match instances that were loaded separately.
 */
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
            [CompositeId(1)]
            [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
            [KeyProperty(3, Name = "AttachType", Column = "attach_type", TypeType = typeof(int))]
            public virtual int InstanceId
			{
			get { return _instanceId; }
			set { _instanceId = value; }
			}

			/// <summary>
			/// Has no Property attribute of its own; it is mapped as the second KeyProperty
			/// declared on InstanceId.
			/// </summary>
			public virtual int AttachType
			{
			get { return _attachType; }
			set { _attachType = value; }
			}

        /// <summary>
        /// Hash of the composite key values.
        /// </summary>
        public override int GetHashCode()
        {
            // Example: InstanceId 2 and AttachType 5 give 794 XOR 5, which is 799.
            return (InstanceId * 397) ^ AttachType;
        }

        /// <summary>
        /// Key equality; equal key values make two instances equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // The as cast also accepts subclasses, so an NHibernate proxy of this type compares by
            // key.
            DmsFileAttachTypeDataEntity other = obj as DmsFileAttachTypeDataEntity;
            if (other == null) return false;
            return InstanceId == other.InstanceId && AttachType == other.AttachType;
        }
    }
}
