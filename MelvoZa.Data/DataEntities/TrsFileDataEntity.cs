/*
 * Holds one file record together with its current version's details as plain settable properties,
 * plus a shallow Clone. Most int, long and DateTime values are paired with a bool NotNull flag.
 * Assigning the value turns its flag on, and the flag can also be written by itself, so a reader
 * checks the flag to tell an assigned value from the type's default. String properties and FileId
 * carry no flag, so an unset one reads as null or 0. No property checks, converts or derives what
 * it is given, and Clone copies every field, the flags included.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// TrsFile
    /// </summary>
    [Serializable]
    public class TrsFileDataEntity : System.ICloneable
    {
        #region 成员

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _fileArchiveOperatorNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected int _fileArchiveOperator;
        /// <summary>
        /// 文件的内容类型 
        /// </summary>
        protected string _fileContentType;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _fileCreateOperatorNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected int _fileCreateOperator;
        /// <summary>
        /// 1
        /// <para>文件创建日期 标记位</para>
        /// </summary>
        protected bool _fileCreateTimeNotNull = false;
        /// <summary>
        /// Nullable field: 文件创建日期
        /// </summary>
        protected DateTime _fileCreateTime;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _fileCreateTypeNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected int _fileCreateType;
        /// <summary>
        /// 文件版本代码 （存磁片路径）
        /// </summary>
        protected string _fileVerCode;
        /// <summary>
        /// 文件备注
        /// </summary>
        protected string _fileVerRemark;
        /// <summary>
        /// 1
        /// <para>文件当前操作者的ID标记位</para>
        /// </summary>
        protected bool _fileCurrentOperatorIdNotNull = false;
        /// <summary>
        /// Nullable field: 文件当前操作者的ID
        /// </summary>
        protected int _fileCurrentOperatorId;
        /// <summary>
        /// 1
        /// <para>文件大小 标记位</para>
        /// </summary>
        protected bool _fileVerSizeNotNull = false;
        /// <summary>
        /// Nullable field: 文件大小
        /// </summary>
        protected long _fileVerSize;
        /// <summary>
        /// 1
        /// <para>文件ID（自动生成） 标记位</para>
        /// </summary>
        protected bool _fileVerIdNotNull = false;
        /// <summary>
        /// Nullable field: 文件ID（自动生成）
        /// </summary>
        protected int _fileVerId;
        /// <summary>
        /// 文件版本号
        /// </summary>
        protected string _fileVerNumStr;
        /// <summary>
        /// 文件的扩展名
        /// </summary>
        protected string _fileExtName;
        /// <summary>
        /// 文件的GUID
        /// </summary>
        protected string _fileGuid;
        /// <summary>
        /// 1
        /// <para>文件修改的操作者Id 标记位</para>
        /// </summary>
        protected bool _fileModifyOperatorNotNull = false;
        /// <summary>
        /// Nullable field: 文件修改的操作者Id
        /// </summary>
        protected int _fileModifyOperator;
        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        protected bool _fileModifyTimeNotNull = false;
        /// <summary>
        /// Nullable field: 
        /// </summary>
        protected DateTime _fileModifyTime;
        /// <summary>
        /// 文件名
        /// </summary>
        protected string _fileName;
        /// <summary>
        /// 文件路径
        /// </summary>
        protected string _filePath;
        /// <summary>
        /// 1
        /// <para>父目录的ID标记位</para>
        /// </summary>
        protected bool _parentFolderIdNotNull = false;
        /// <summary>
        /// Nullable field: 父目录的ID
        /// </summary>
        protected int _parentFolderId;
        /// <summary>
        /// 文件编号
        /// </summary>
        protected int _fileId;
        /// <summary>
        /// 文件内容
        /// </summary>
        protected string _fileContent;
        /// <summary>
        /// 文件TAG
        /// </summary>
        protected string _fileTag;
        /// <summary>
        /// 文件备注
        /// </summary>
        protected string _fileRemark;

        #endregion

        #region  Properties

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_fileArchiveOperatorNotNull</value>
        /// <returns>_fileArchiveOperatorNotNull</returns>
        public bool FileArchiveOperatorNotNull
        {
            // Writes only the flag and leaves the stored FileArchiveOperator as it is, so setting
            // false marks the operator absent without zeroing the number behind it.
            set
            {
                _fileArchiveOperatorNotNull = value;
            }
            // Reads false on a new instance and stays false until FileArchiveOperator is assigned
            // or this setter is called with true; reading never changes it.
            get
            {
                return _fileArchiveOperatorNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_fileArchiveOperator</value>
        /// <returns>_fileArchiveOperator</returns>
        public int FileArchiveOperator
        {
            // Any assigned value marks the field present, 0 included: on a new instance
            // FileArchiveOperator = 0 leaves the number at 0 but moves FileArchiveOperatorNotNull
            // from false to true, which is the only way to tell an explicit 0 from an unset one.
            set
            {
                // The flag is raised here before the value is stored. To clear the field, assign
                // the value first and then set the flag to false; the reverse order ends with the
                // flag true again.
                _fileArchiveOperatorNotNull = true;
                _fileArchiveOperator = value;
            }
            // Returns the stored number whatever the flag says: 0 on a new instance, otherwise the
            // last value assigned, even after the flag was turned off.
            get
            {
                return _fileArchiveOperator;
            }
        }


        /// <summary>
        /// 文件的内容类型 
        /// </summary>
        /// <value>_fileContentType</value>
        /// <returns>_fileContentType</returns>
        public string FileContentType
        {
            // No flag backs this string; null stands for not set, and an empty string is kept
            // exactly as given.
            set
            {
                _fileContentType = value;
            }
            get
            {
                return _fileContentType;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_fileCreateOperatorNotNull</value>
        /// <returns>_fileCreateOperatorNotNull</returns>
        public bool FileCreateOperatorNotNull
        {
            // Independent of FileCreateOperator once written; only this setter or the value setter
            // changes it.
            set
            {
                _fileCreateOperatorNotNull = value;
            }
            get
            {
                return _fileCreateOperatorNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_fileCreateOperator</value>
        /// <returns>_fileCreateOperator</returns>
        public int FileCreateOperator
        {
            // Same pairing as the archive operator: assigning any int, 0 included, sets
            // FileCreateOperatorNotNull to true.
            set
            {
                _fileCreateOperatorNotNull = true;
                _fileCreateOperator = value;
            }
            get
            {
                return _fileCreateOperator;
            }
        }

        /// <summary>
        /// 1
        /// <para>文件创建日期 标记位</para>
        /// </summary>
        /// <value>_fileCreateTimeNotNull</value>
        /// <returns>_fileCreateTimeNotNull</returns>
        public bool FileCreateTimeNotNull
        {
            set
            {
                _fileCreateTimeNotNull = value;
            }
            get
            {
                return _fileCreateTimeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 文件创建日期
        /// </summary>
        /// <value>_fileCreateTime</value>
        /// <returns>_fileCreateTime</returns>
        public DateTime FileCreateTime
        {
            // An unassigned creation time reads as DateTime.MinValue, so test
            // FileCreateTimeNotNull rather than comparing against that value; assigning
            // DateTime.MinValue itself still sets the flag.
            set
            {
                _fileCreateTimeNotNull = true;
                _fileCreateTime = value;
            }
            // Returns the DateTime with its Kind unchanged; no conversion between local and UTC
            // time happens here.
            get
            {
                return _fileCreateTime;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_fileCreateTypeNotNull</value>
        /// <returns>_fileCreateTypeNotNull</returns>
        public bool FileCreateTypeNotNull
        {
            set
            {
                _fileCreateTypeNotNull = value;
            }
            get
            {
                return _fileCreateTypeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_fileCreateType</value>
        /// <returns>_fileCreateType</returns>
        public int FileCreateType
        {
            // Any int is accepted, with no range check, and the flag is turned on by the
            // assignment.
            set
            {
                _fileCreateTypeNotNull = true;
                _fileCreateType = value;
            }
            get
            {
                return _fileCreateType;
            }
        }


        /// <summary>
        /// 文件版本代码 （存磁片路径）
        /// </summary>
        /// <value>_fileVerCode</value>
        /// <returns>_fileVerCode</returns>
        public string FileVerCode
        {
            // Stored as given, with no path check, trimming or normalisation; null means not set.
            set
            {
                _fileVerCode = value;
            }
            get
            {
                return _fileVerCode;
            }
        }


        /// <summary>
        /// 文件备注
        /// </summary>
        /// <value>_fileVerRemark</value>
        /// <returns>_fileVerRemark</returns>
        public string FileVerRemark
        {
            // Separate from FileRemark; setting one leaves the other untouched.
            set
            {
                _fileVerRemark = value;
            }
            get
            {
                return _fileVerRemark;
            }
        }

        /// <summary>
        /// 1
        /// <para>文件当前操作者的ID标记位</para>
        /// </summary>
        /// <value>_fileCurrentOperatorIdNotNull</value>
        /// <returns>_fileCurrentOperatorIdNotNull</returns>
        public bool FileCurrentOperatorIdNotNull
        {
            set
            {
                _fileCurrentOperatorIdNotNull = value;
            }
            get
            {
                return _fileCurrentOperatorIdNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 文件当前操作者的ID
        /// </summary>
        /// <value>_fileCurrentOperatorId</value>
        /// <returns>_fileCurrentOperatorId</returns>
        public int FileCurrentOperatorId
        {
            // Assigning sets FileCurrentOperatorIdNotNull; to mark the file as having no current
            // operator, write the flag false after any assignment, not before it.
            set
            {
                _fileCurrentOperatorIdNotNull = true;
                _fileCurrentOperatorId = value;
            }
            get
            {
                return _fileCurrentOperatorId;
            }
        }

        /// <summary>
        /// 1
        /// <para>文件大小 标记位</para>
        /// </summary>
        /// <value>_fileVerSizeNotNull</value>
        /// <returns>_fileVerSizeNotNull</returns>
        public bool FileVerSizeNotNull
        {
            set
            {
                _fileVerSizeNotNull = value;
            }
            get
            {
                return _fileVerSizeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 文件大小
        /// </summary>
        /// <value>_fileVerSize</value>
        /// <returns>_fileVerSize</returns>
        public long FileVerSize
        {
            // Held as long, so sizes above int.MaxValue fit: 3,000,000,000 is stored unchanged.
            // Negative values are not rejected, and nothing here computes the size.
            set
            {
                _fileVerSizeNotNull = true;
                _fileVerSize = value;
            }
            get
            {
                return _fileVerSize;
            }
        }

        /// <summary>
        /// 1
        /// <para>文件ID（自动生成） 标记位</para>
        /// </summary>
        /// <value>_fileVerIdNotNull</value>
        /// <returns>_fileVerIdNotNull</returns>
        public bool FileVerIdNotNull
        {
            set
            {
                _fileVerIdNotNull = value;
            }
            get
            {
                return _fileVerIdNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 文件ID（自动生成）
        /// </summary>
        /// <value>_fileVerId</value>
        /// <returns>_fileVerId</returns>
        public int FileVerId
        {
            // This class generates no id itself. Until a caller assigns one, FileVerId reads 0 and
            // FileVerIdNotNull reads false.
            set
            {
                _fileVerIdNotNull = true;
                _fileVerId = value;
            }
            get
            {
                return _fileVerId;
            }
        }


        /// <summary>
        /// 文件版本号
        /// </summary>
        /// <value>_fileVerNumStr</value>
        /// <returns>_fileVerNumStr</returns>
        public string FileVerNumStr
        {
            // The version number is kept as text and never parsed here, so no numeric meaning is
            // enforced.
            set
            {
                _fileVerNumStr = value;
            }
            get
            {
                return _fileVerNumStr;
            }
        }


        /// <summary>
        /// 文件的扩展名
        /// </summary>
        /// <value>_fileExtName</value>
        /// <returns>_fileExtName</returns>
        public string FileExtName
        {
            // Stored exactly as given; whether it carries a leading dot or a particular case is up
            // to the caller.
            set
            {
                _fileExtName = value;
            }
            get
            {
                return _fileExtName;
            }
        }


        /// <summary>
        /// 文件的GUID
        /// </summary>
        /// <value>_fileGuid</value>
        /// <returns>_fileGuid</returns>
        public string FileGuid
        {
            // A string rather than a Guid, so no format check is made; any text, empty or null
            // included, is accepted.
            set
            {
                _fileGuid = value;
            }
            get
            {
                return _fileGuid;
            }
        }

        /// <summary>
        /// 1
        /// <para>文件修改的操作者Id 标记位</para>
        /// </summary>
        /// <value>_fileModifyOperatorNotNull</value>
        /// <returns>_fileModifyOperatorNotNull</returns>
        public bool FileModifyOperatorNotNull
        {
            set
            {
                _fileModifyOperatorNotNull = value;
            }
            get
            {
                return _fileModifyOperatorNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 文件修改的操作者Id
        /// </summary>
        /// <value>_fileModifyOperator</value>
        /// <returns>_fileModifyOperator</returns>
        public int FileModifyOperator
        {
            // Assigning sets FileModifyOperatorNotNull to true whatever the id.
            set
            {
                _fileModifyOperatorNotNull = true;
                _fileModifyOperator = value;
            }
            get
            {
                return _fileModifyOperator;
            }
        }

        /// <summary>
        /// 1
        /// <para> 标记位</para>
        /// </summary>
        /// <value>_fileModifyTimeNotNull</value>
        /// <returns>_fileModifyTimeNotNull</returns>
        public bool FileModifyTimeNotNull
        {
            set
            {
                _fileModifyTimeNotNull = value;
            }
            get
            {
                return _fileModifyTimeNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 
        /// </summary>
        /// <value>_fileModifyTime</value>
        /// <returns>_fileModifyTime</returns>
        public DateTime FileModifyTime
        {
            // Unassigned, this reads DateTime.MinValue with FileModifyTimeNotNull false; nothing
            // updates it automatically when other properties change.
            set
            {
                _fileModifyTimeNotNull = true;
                _fileModifyTime = value;
            }
            get
            {
                return _fileModifyTime;
            }
        }


        /// <summary>
        /// 文件名
        /// </summary>
        /// <value>_fileName</value>
        /// <returns>_fileName</returns>
        public string FileName
        {
            // FileName, FilePath and FileExtName are independent fields; setting one does not
            // update the others.
            set
            {
                _fileName = value;
            }
            get
            {
                return _fileName;
            }
        }


        /// <summary>
        /// 文件路径
        /// </summary>
        /// <value>_filePath</value>
        /// <returns>_filePath</returns>
        public string FilePath
        {
            // Stored as given; no check ties it to FileName or ParentFolderId.
            set
            {
                _filePath = value;
            }
            get
            {
                return _filePath;
            }
        }

        /// <summary>
        /// 1
        /// <para>父目录的ID标记位</para>
        /// </summary>
        /// <value>_parentFolderIdNotNull</value>
        /// <returns>_parentFolderIdNotNull</returns>
        public bool ParentFolderIdNotNull
        {
            set
            {
                _parentFolderIdNotNull = value;
            }
            get
            {
                return _parentFolderIdNotNull;
            }
        }

        /// <summary>
        /// Nullable field: 父目录的ID
        /// </summary>
        /// <value>_parentFolderId</value>
        /// <returns>_parentFolderId</returns>
        public int ParentFolderId
        {
            // A ParentFolderId of 0 with the flag false means no parent was assigned; with the
            // flag true, 0 was assigned on purpose.
            set
            {
                _parentFolderIdNotNull = true;
                _parentFolderId = value;
            }
            get
            {
                return _parentFolderId;
            }
        }


        /// <summary>
        /// 文件编号
        /// </summary>
        /// <value>_fileId</value>
        /// <returns>_fileId</returns>
        public int FileId
        {
            // FileId has no flag, so an unset id and an assigned 0 look the same. It is a separate
            // field from FileVerId.
            set
            {
                _fileId = value;
            }
            get
            {
                return _fileId;
            }
        }

        /// <summary>
        /// 文件内容
        /// </summary>
        /// <value>_fileContent</value>
        /// <returns>_fileContent</returns>
        public string FileContent
        {
            // Held as one string in memory; Clone shares the same string instance rather than
            // copying the text.
            set
            {
                _fileContent = value;
            }
            get
            {
                return _fileContent;
            }
        }


        /// <summary>
        /// 文件TAG
        /// </summary>
        /// <value>_fileTag</value>
        /// <returns>_fileTag</returns>
        public string FileTag
        {
            // Stored as one string; any splitting into several tags is left to callers.
            set
            {
                _fileTag = value;
            }
            get
            {
                return _fileTag;
            }
        }


        /// <summary>
        /// 文件备注
        /// </summary>
        /// <value>_fileRemark</value>
        /// <returns>_fileRemark</returns>
        public string FileRemark
        {
            set
            {
                _fileRemark = value;
            }
            get
            {
                return _fileRemark;
            }
        }
        #endregion

        /// <summary>
        /// Cloneable
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, the NotNull flags included, so the copy reports
            // the same fields as set. Later writes to either object's properties don't reach the
            // other. The result is typed object and needs a cast to TrsFileDataEntity.
            return this.MemberwiseClone();
        }
    }
}
