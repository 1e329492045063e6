/*
 * Holds one mail archive rule as plain get/set properties over protected fields: its MrId, an
 * MsId, a name, a folder id and a condition configuration string. Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMailArchiveRuleDataEntity : ICloneable
    {
        protected int _mrId;

        public int MrId
        {
            get { return _mrId; }
            set { _mrId = value; }
        }

        protected int _msId;

        public int MsId
        {
            get { return _msId; }
            set { _msId = value; }
        }

        protected string _mrName;

        public string MrName
        {
            get { return _mrName; }
            set { _mrName = value; }
        }

        protected int _mrFolderId;

        public int MrFolderId
        {
            get { return _mrFolderId; }
            set { _mrFolderId = value; }
        }

        protected string _mrConditionCfg;

        public string MrConditionCfg
        {
            get { return _mrConditionCfg; }
            set { _mrConditionCfg = value; }
        }

        /// <summary>
        /// MemberwiseClone copies every field; all are ints or immutable strings, so the copy
        /// shares nothing that can change under the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

}
