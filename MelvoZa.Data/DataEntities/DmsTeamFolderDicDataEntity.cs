/*
 * Holds one team entry as a plain serializable object with no mapping attributes. The entry has an
 * id and a name, the creator and modifier with their times, an icon modification time, a user type
 * and status, a stick object value and a remark. Most properties wrap protected fields, while
 * TeamIconModifyTime is an auto-property. Clone returns a shallow MemberwiseClone, which copies
 * every field, since each is a value type, a nullable DateTime or a string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsTeamFolderDicDataEntity : ICloneable
    {
        public object Clone()
        {
            
            return this.MemberwiseClone();
        }
        /// <summary>
        /// 团队标识
        /// </summary>
        protected System.Int32 _teamId;

        /// <summary>
        /// 团队标识
        /// </summary>
        public System.Int32 TeamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        

        protected System.String _teamName;
        /// <summary>
        /// 团队名称
        /// </summary>
        public System.String TeamName
        {
            get { return _teamName; }
            set { _teamName = value; }
        }
        

        protected System.Int32 _teamCreateOperator;
        /// <summary>
        /// 团队创建人
        /// </summary>
        public System.Int32 TeamCreateOperator
        {
            get { return _teamCreateOperator; }
            set { _teamCreateOperator = value; }
        }
        

        protected System.DateTime _teamCreateTime;
        /// <summary>
        /// 团队创建时间
        /// </summary>
        public System.DateTime TeamCreateTime
        {
            get { return _teamCreateTime; }
            set { _teamCreateTime = value; }
        }
        

        protected System.Int32 _teamModifyOperator;
        /// <summary>
        /// 团队更改操作人
        /// </summary>
        public System.Int32 TeamModifyOperator
        {
            get { return _teamModifyOperator; }
            set { _teamModifyOperator = value; }
        }
        

        protected System.DateTime _teamModifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime TeamModifyTime
        {
            get { return _teamModifyTime; }
            set { _teamModifyTime = value; }
        }
        
        /// <summary>
        /// Unlike TeamCreateTime and TeamModifyTime, this value is nullable, so an unset icon time
        /// stays null instead of defaulting to DateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> TeamIconModifyTime { get; set; }
        
        protected System.Int32 _user_Type;
        public System.Int32 UserType
        {
            get { return _user_Type; }
            set { _user_Type = value; }
        }
        

        protected System.Int32 _user_Status;
        public System.Int32 UserStatus
        {
            get { return _user_Status; }
            set { _user_Status = value; }
        }
        

        /// <summary>
        /// StickObject is an int here, while DmsStickDataEntity holds its StickObject as a string,
        /// so moving a value between the two needs a conversion.
        /// </summary>
        protected System.Int32 _stick_Object;
        public System.Int32 StickObject
        {
            get { return _stick_Object; }
            set { _stick_Object = value; }
        }
        

        /// <summary>
        /// The remark is an unbounded string in this class; nothing checks its length or content on
        /// assignment.
        /// </summary>
        protected System.String _teamRemark;
        /// <summary>
        /// 备注
        /// </summary>
        public System.String TeamRemark
        {
            get { return _teamRemark; }
            set { _teamRemark = value; }
        }
        
    }
}
