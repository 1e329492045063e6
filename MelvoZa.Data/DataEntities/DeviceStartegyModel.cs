/*
 * Maps one org_devicestartegy row: for a member identified by id and type it stores the maximum
 * number of devices that may be bound per client kind, an open flag, a scope type, and who created
 * and last changed the entry and when. An instance is either created empty, which NHibernate needs
 * to materialize rows, or copied field by field from a DeviceStartegyInfo, with nothing validated
 * or derived on the way. Each mapped property also carries a System.ComponentModel Description
 * holding a display label.
 */
using System;

using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The key uses the native generator: on databases with sequences it is drawn from
    /// S_org_devicestartegy, otherwise the database's identity column supplies it, so the key is
    /// known only after insert.
    /// </summary>
    [Serializable]
    [Class(Table = "org_devicestartegy")]
    public class DeviceStartegyModel
    {
        /// <summary>
        /// 创建日期：2017/3/14 
        /// 功能描述：生成DeviceStartegyModel对象
        /// </summary>
        public DeviceStartegyModel() { }

        /// <summary>
        /// 创建日期：2017/3/14 
        /// 功能描述：根据传入的DeviceStartegyInfo生成DeviceStartegyModel对象
        /// </summary>
        public DeviceStartegyModel(DeviceStartegyInfo info)
        {
            // info must not be null; the first dereference throws NullReferenceException before
            // any property is set. The ID is copied too, so a model built from an info of an
            // existing row keeps that row's key, while an ID of 0, the default unsaved value for
            // an int key, marks the object as new to NHibernate.
            ID = info.ID;
            MemberId = info.MemberId;
            MemberType = info.MemberType;
            // The per-device limits are passed through as they are; a zero or negative count is
            // stored unchanged.
            WebNum = info.WebNum;
            AppNum = info.AppNum;
            VdNum = info.VdNum;
            VBoxNum = info.VBoxNum;
            IPadNum = info.IPadNum;
            MacNum = info.MacNum;
            VdMacNum = info.VdMacNum;
            CurOpertorId = info.CurOpertorId;
            // CurTime and CreateTime are copied rather than stamped with the current time, so the
            // info must already hold them; an unset DateTime arrives as DateTime.MinValue.
            CurTime = info.CurTime;
            CreateUserId = info.CreateUserId;
            CreateTime = info.CreateTime;
            IsOpen = info.IsOpen;
            // StrType is copied without checking that it is one of the two values its Description
            // lists.
            StrType = info.StrType;
        }
        /// <summary>
        /// 主键
        /// </summary>
        [Id(0, Name = "ID", Column = "devices_id", TypeType = typeof(Int32))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_devicestartegy")]
        public virtual int ID { get; set; }

        /// <summary>
        /// 成员ID
        /// </summary>
         [Property(Name = "MemberId", Column = "devices_memberid", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("成员ID")]
        public virtual int MemberId { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
         [Property(Name = "MemberType", Column = "devices_membertype", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("成员类型")]
        public virtual int MemberType { get; set; }

        /// <summary>
        /// web设备最大绑定设备数
        /// </summary>
         [Property(Name = "WebNum", Column = "devices_webnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("web最大绑定设备数")]
        public virtual int WebNum { get; set; }

        /// <summary>
        /// app设备最大绑定设备数
        /// </summary>
         [Property(Name = "AppNum", Column = "devices_appnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("app最大绑定设备数")]
        public virtual int AppNum { get; set; }

        /// <summary>
        /// vd设备最大绑定设备数
        /// </summary>
         [Property(Name = "VdNum", Column = "devices_vdnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("vd最大绑定设备数")]
        public virtual int VdNum { get; set; }

        /// <summary>
        /// 客户端最大绑定设备数
        /// </summary>
         [Property(Name = "VBoxNum", Column = "devices_vboxnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("客户端")]
        public virtual int VBoxNum { get; set; }

        /// <summary>
        /// ipad最大绑定设备数
        /// </summary>
         [Property(Name = "IPadNum", Column = "devices_ipadnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("ipad最大绑定设备数")]
        public virtual int IPadNum { get; set; }

        /// <summary>
        /// mac设备最大绑定设备数
        /// </summary>
         [Property(Name = "MacNum", Column = "devices_macnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("mac最大绑定设备数")]       
        public virtual int MacNum { get; set; }

        /// <summary>
        /// vdmac设备最大绑定设备数
        /// </summary>
         [Property(Name = "VdMacNum", Column = "devices_vdmacnum", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("vdmac最大绑定设备数")]
        public virtual int VdMacNum { get; set; }

        /// <summary>
        /// 最后操作人ID
        /// </summary>
         [Property(Name = "CurOpertorId", Column = "devices_curopertorid", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("最后操作人ID")]
        public virtual int CurOpertorId { get; set; }

        /// <summary>
        /// 最后操作时间
        /// </summary>
         [Property(Name = "CurTime", Column = "devices_curtime", TypeType = typeof(DateTime))]
         [System.ComponentModel.Description("最后操作时间")]
        public virtual DateTime CurTime { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
         [Property(Name = "CreateUserId", Column = "devices_createuserid", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("创建人ID")]
        public virtual int CreateUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
         [Property(Name = "CreateTime", Column = "devices_createtime", TypeType = typeof(DateTime))]
         [System.ComponentModel.Description("创建时间")]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 是否开启
        /// </summary>
         [Property(Name = "IsOpen", Column = "devices_isopen", TypeType = typeof(bool))]
         [System.ComponentModel.Description("是否开启")]
        public virtual bool IsOpen { get; set; }

        /// <summary>
        /// 控制类型
        /// </summary>
         [Property(Name = "StrType", Column = "devices_strtype", TypeType = typeof(Int32))]
         [System.ComponentModel.Description("StrType:1为全局，2为单独")]
         public virtual int StrType { get; set; }
    }
}
