/*
 * Holds one member entry of a map node: its MnmId, the MnId of the node, a member type, a member
 * id and an integer permission, as properties over protected fields with a shallow Clone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMapNodeMemberDataEntity : ICloneable
    {
        protected int _mnmId;

        public int MnmId
        {
            get { return _mnmId; }
            set { _mnmId = value; }
        }

        protected int _mnId;

        public int MnId
        {
            get { return _mnId; }
            set { _mnId = value; }
        }
        protected int _mnmMemberType;

        public int MnmMemberType
        {
            get { return _mnmMemberType; }
            set { _mnmMemberType = value; }
        }
        protected int _mnmMemberId;

        public int MnmMemberId
        {
            get { return _mnmMemberId; }
            set { _mnmMemberId = value; }
        }

        /// <summary>
        /// MnmPermission is a plain int; this class applies no range or flag check to it, so any
        /// value set is kept as given.
        /// </summary>
        protected int _mnmPermission;

        public int MnmPermission
        {
            get { return _mnmPermission; }
            set { _mnmPermission = value; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
