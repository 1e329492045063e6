/*
 * Maps one row of the dms_regionconvserver table onto an NHibernate entity through mapping
 * attributes, with one property per column. Every member is a virtual auto-property so NHibernate
 * can build lazy-loading proxies over it.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_regionconvserver")]
    public class DmsRegionConvServerDataEntity
    {
        /// <summary>
        /// The numbers 0 to 3 on the Id, Key, Generator and Param attributes set the order of
        /// elements in the generated mapping. The native generator reads the named sequence only
        /// where the database dialect resolves it to a sequence.
        /// </summary>
        [Id(0, Column="server_id", Name="Server_Id", TypeType=typeof(int)), Key(1), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_regionconvserver")]
        public virtual int Server_Id { get; set; }

        [Property(Column="server_enable")]
        public virtual int Server_Enable { get; set; }

        [Property(Column="server_errMsg", Length=1000)]
        public virtual string Server_ErrMsg { get; set; }

        /// <summary>
        /// This is nullable, so a row with no error time loads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [Property(Column="server_errTime")]
        public virtual DateTime? Server_ErrTime { get; set; }

        [Property(Column="server_ip", Length=100)]
        public virtual string Server_IP { get; set; }

        [Property(Column="server_order")]
        public virtual int Server_Order { get; set; }

        [Property(Column="server_port", Length=50)]
        public virtual string Server_Port { get; set; }

        [Property(Column="server_regionId")]
        public virtual int Server_RegionId { get; set; }

        [Property(Column="server_remark", Length=1000)]
        public virtual string Server_Remark { get; set; }

        [Property(Column="server_status")]
        public virtual int Server_Status { get; set; }

        [Property(Column="server_tryNum")]
        public virtual int Server_TryNum { get; set; }

        [Property(Column="server_type", Length=100)]
        public virtual string Server_Type { get; set; }

        [Property(Column="server_actionTime")]
        public virtual DateTime? Server_ActionTime { get; set; }
    }
}
