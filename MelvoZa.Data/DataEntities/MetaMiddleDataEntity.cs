/*
 * Pairs an int MiddleId with a string ObjId, each stored in a protected field, and Clone returns a
 * shallow copy of both.
 */
using System;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class MetaMiddleDataEntity : ICloneable
    {
        protected int _middleId;
        /// <summary>
        /// ObjId is a string while MiddleId is an int, so ObjId reads null until it is set.
        /// </summary>
        protected string _objId;
        #region Properties
        public int MiddleId
        {
            get { return _middleId; }
            set { _middleId = value; }
        }
        public string ObjId
        {
            get { return _objId; }
            set { _objId = value; }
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
