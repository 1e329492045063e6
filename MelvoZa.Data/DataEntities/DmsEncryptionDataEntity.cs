using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 注意：此类只做数据记录存储，并不指向原文件和文件版本，也就是不存在外键关系。
    /// 所以在添加，删除和修改文件时，如存还有关联这些表的，要做相应的记录和处理
    /// </summary>
    [Class(Table = "dms_encryption")]
    [Serializable]
    public class DmsEncryptionDataEntity
    {
        // 记录ID
        [Id(0, Column = "encrypt_id", TypeType = typeof(int), Name = "EncryptId")]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_encryption")]
        public virtual int EncryptId { get; set; }

        //文件相关ID
        [Property(Column = "file_id", TypeType = typeof(int))]
        public virtual int? FileId { get; set; }

        //文件相关HID
        [Property(Column = "file_parentfolderid", TypeType = typeof(int))]
        public virtual int? FileParentFolderId { get; set; }

        //文件相关类型
        [Property(Column = "file_opfiletype", TypeType = typeof(int))]
        public virtual int? FileOpFileType { get; set; }

        //文件相关操作人账号ID
        [Property(Column = "file_operatorid", TypeType = typeof(int))]
        public virtual int? FileOperatorId { get; set; } 

        //文件类型
        [Property(Column = "file_type", TypeType = typeof(int))]
        public virtual int? FileType { get; set; }

        //文件版本ID
        [Property(Column = "file_verid", TypeType = typeof(int), Index = "idx_dms_encryption_file_verid,idx_dms_encryption_fileverid_filestate_encryptstate")]
        public virtual int? FileVerId { get; set; }

        //文件版本号
        [Property(Column = "file_vernum", TypeType = typeof(int))]
        public virtual int? FileVerNum { get; set; }

        //文件名称
         [Property]
        [Column(Name = "file_name", SqlType = "varchar(255)")]
        public virtual string FileName { get; set; }

        //文件扩展名
        [Property]
        [Column(Name = "file_lastverextname", SqlType = "varchar(32)")]
        public virtual string FileLastVerExtName { get; set; }

        //文件版本子版本号
        [Property(Column = "file_subvernum", TypeType = typeof(int))]
        public virtual int? FileSubVerNum { get; set; }

        //数据创建时间
        [Property(Column = "encrypt_createtime", TypeType = typeof(DateTime))]
         public virtual DateTime? EncryptCreateTime { get; set; }

        //数据修改时间
        [Property(Column = "encrypt_modifytime", TypeType = typeof(DateTime))]
        public virtual DateTime? EncryptModifyTime { get; set; }

        //文件状态(文件状态 dms_encryptionFileState.单文件为 1:可用,2:锁定,4:过期,8:删除,16:敏感文件.发现和检测敏感文件，文件版本使用此状态, 文件夹 1:正常 2:锁定 8:逻辑删除 16:物理删除)
        [Property(Column = "file_state", TypeType = typeof(int), Index = "idx_dms_encryption_fileverid_filestate_encryptstate,idx_dms_encryption_fileregionid_filestate_encryptstate")]
        public virtual int? FileState { get; set; }

        //加密片段状态 (加密片段状态,1=等待加密，2=已加密，4=等待解密，8=已解密;加解密只针对文件夹下片段标记)
        [Property(Column = "encrypt_state", TypeType = typeof(int), Index = "idx_dms_encryption_fileverid_filestate_encryptstate,idx_dms_encryption_fileregionid_filestate_encryptstate")]
        public virtual int? EncryptState { get; set; }

        //加密区域ID
        [Property(Column = "file_regionid", TypeType = typeof(int), Index = "idx_dms_encryption_fileregionid_filestate_encryptstate")]
        public virtual int? FileRegionId { get; set; }

        //加密实际存储地址
         [Property]
        [Column(Name = "file_address", SqlType = "varchar(50)")]
        public virtual string FileAddress { get; set; }

    }
}
