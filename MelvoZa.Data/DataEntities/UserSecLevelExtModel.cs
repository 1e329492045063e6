/*
 * Carries user identity, status, security level and main position values with no mapping
 * attributes, so the class is not tied to a table here and is filled by whatever code builds it.
 */
using System;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class UserSecLevelExtModel
    {
        /// <summary>
        /// The base() call reaches object's constructor, since this class derives from no other
        /// type.
        /// </summary>
        public UserSecLevelExtModel() : base()
        {

        }
        /// <summary>
        /// An int identity kept separate from the string ID, mirroring UserModel.IdentityId and
        /// UserModel.ID.
        /// </summary>
        public virtual int IdentityId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public virtual string ID { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Account { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public virtual UserStatus Status { get; set; }

        /// <summary>
        /// A name string kept alongside the numeric SecLevel; the class does not check that the two
        /// agree.
        /// </summary>
        public virtual string SecLevelName { get; set; }

        /// <summary>
        /// The same kind of integer level that UserModel.SecLevel stores.
        /// </summary>
        public virtual int SecLevel { get; set; }

        public virtual string MainPositionName { get; set; }

        /// <summary>
        /// A string id, like UserModel.MainPid, paired with MainPositionName for display.
        /// </summary>
        public virtual string MainPositionID { get; set; }
    }
}
