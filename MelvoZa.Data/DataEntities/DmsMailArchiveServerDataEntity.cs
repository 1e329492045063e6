/*
 * Holds one mail archive server entry as plain properties over protected fields: its MsId, the
 * instance id, a name, an integer type and a configuration string. No NHibernate attributes are
 * attached, and Clone returns a MemberwiseClone copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMailArchiveServerDataEntity: ICloneable
    {
        protected int _msId;

        public int MsId
        {
            get { return _msId; }
            set { _msId = value; }
        }

        protected int _instanceId;

        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }

        protected string _msName;

        public string MsName
        {
            get { return _msName; }
            set { _msName = value; }
        }

        protected int _msType;

        public int MsType
        {
            get { return _msType; }
            set { _msType = value; }
        }

        protected string _msConfig;

        public string MsConfig
        {
            get { return _msConfig; }
            set { _msConfig = value; }
        }

        /// <summary>
        /// The shallow copy is independent of the original because every field is an int or an
        /// immutable string.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
