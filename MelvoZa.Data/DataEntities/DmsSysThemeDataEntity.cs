/*
 * Maps one UI theme row in dms_systheme: creator and modifier ids, background and index page URLs
 * of up to 500 characters, and background type, fit type and style settings.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Id is generated natively under sequence S_dms_systheme with an initial_value parameter of 3.
    /// BGType, FitType and Style are strings of up to 8000 characters, so code reading them must
    /// compare text such as "1", not the number 1.
    /// </summary>
    [Class(Table = "dms_systheme")]
    [Serializable]
    public class DmsSysThemeDataEntity
    {
        //主键
        [Id(0, Name = "Id", Column = "Theme_Id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_systheme")]
        [Param(4, Name = "initial_value", Content = "3")]
        public virtual int Id { get; set; }

        //创建者Id
        [Property(Column = "Theme_CreatorId", TypeType = typeof(int))]
        public virtual int CreatorId { get; set; }

        //修改者Id
        [Property(Column = "Theme_ModifierId", TypeType = typeof(int))]
        public virtual int ModifierId { get; set; }

        //背景图url地址
        [Property(Column = "Theme_BGUrl", TypeType = typeof(string), Length = 500)]
        public virtual string BGUrl { get; set; }

        //首页url地址
        [Property(Column = "Theme_IndexUrl", TypeType = typeof(string), Length = 500)]
        public virtual string IndexUrl { get; set; }

        //背景图类型 1图片2颜色
        [Property(Column = "Theme_BGType", TypeType = typeof(string), Length = 8000)]
        public virtual string BGType { get; set; }

        //图片平铺格式
        [Property(Column = "Theme_FitType", TypeType = typeof(string), Length = 8000)]
        public virtual string FitType { get; set; }

        //风格样式 1传统版，2现代版
        [Property(Column = "Theme_Style", TypeType = typeof(string), Length = 8000)]
        public virtual string Style { get; set; }
    }
}
