/*
 * Maps a document record between the IEDoc2File type and a flat model that also carries search
 * data such as suggestion text, path facets and highlight markup. The IEDoc2File constructor
 * prefers last-version values over current ones, and ToPriroRo2File writes one value into both
 * slots, so a round trip keeps no separate current and last values. Assigning FileName or FilePath
 * through their setters recomputes FileName_Suggest and FacetFilePath, which keeps those derived
 * fields in step as long as the setters are used. ToDictionary flattens the object into a
 * string-keyed map for responses, stripping highlight spans from the name and re-encoding the
 * content text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Document;
using Newtonsoft.Json;

namespace MelvoZa.Api
{
    public class FileData
    {
        public int FileId { get; set; }

        public int FileVerId { get; set; }

        private int fileId;

        private string fileName;

        /// <summary>
        /// The setter calls FileNameToSuggest, so FileName_Suggest is overwritten on every
        /// assignment, e.g. "plan.v2.docx" gives "plan.v2"; a value put into FileName_Suggest
        /// directly lasts only until the next FileName assignment.
        /// </summary>
        public string FileName
        {
            get
            {
                return fileName;
            }

            set
            {
                fileName = value;

                FileNameToSuggest();
            }
        }

        public string FileName_Suggest { get; set; }

        public string FileContent { get; set; }


        private int parentFolderId;

        public int ParentFolderId
        {
            get
            {
                return parentFolderId;
            }
            set
            {
                parentFolderId = value;
            }
        }

        private int fileCreateOperator;

        public int FileCreateOperator
        {
            get { return fileCreateOperator; }
            set { fileCreateOperator = value; }
        }

        private int fileModifyOperator;

        public int FileModifyOperator
        {
            get { return fileModifyOperator; }
            set { fileModifyOperator = value; }
        }

        public DateTime FileCreateTime { get; set; }

        public DateTime FileModifyTime { get; set; }

        private string filePath;

        /// <summary>
        /// Assigning FilePath rebuilds FacetFilePath at once through PathToFacet, so the facets
        /// always follow the last path set through this property.
        /// </summary>
        public string FilePath
        {
            get
            {
                return filePath;

            }

            set
            {
                filePath = value;
                PathToFacet();

            }
        }

        public string[] FacetFilePath { get; set; }


        private int fileType;

        public int FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        public string FileCode { get; set; }

        private long fileSize;

        public long FileSize
        {

            get
            {
                return fileSize;
            }

            set
            {
                fileSize = value;

            }
        }

        private double fileNumStr;

        public double FileNumStr
        {
            get { return fileNumStr; }
            set { fileNumStr = value; }
        }

        private string fileExtName;

        public string FileExtName
        {
            // When no extension was stored, it is derived from FileName, e.g. "plan.docx" gives
            // ".docx"; a null FileName is turned into "" first, so the result is "" rather than
            // null.
            get
            {
                if (string.IsNullOrWhiteSpace(fileExtName))
                    return System.IO.Path.GetExtension(this.FileName ?? "");
                return fileExtName;
            }
            set { fileExtName = value; }
        }

        public string FileGuid { get; set; }

        private string fileTag;

        public string FileTag
        {
            get { return fileTag; }
            set { fileTag = value; }
        }

        public class FileTagExtension
        {
            public string TagName { get; set; }

            public int TagType { get; set; }
        }

        /// <summary>
        /// 新的标签体系
        /// </summary>
        public IEnumerable<FileTagExtension> FileTags { get; set; }



        /// <summary>
        /// Joins the single FileTag with the names from FileTags, comma-separated: FileTag "a" with
        /// FileTags b and c gives "a,b,c", and with neither present the result is "".
        /// </summary>
        public string FileTag_Suggest
        {
            get
            {
                List<string> tagData = new List<string>();
                if (!string.IsNullOrWhiteSpace(FileTag))
                {
                    tagData.Add(FileTag);
                }
                if (FileTags != null && FileTags.Any())
                {
                    tagData.AddRange(FileTags.Select(x => x.TagName));
                }
                return string.Join(",", tagData);
            }
        }

        public string FileRemark { get; set; }

        public DateTime? FileEffectiveTime { get; set; }

        public DateTime? FileExpirationTime { get; set; }

        public int FileState { get; set; }

        public bool IsDeleted { get; set; }

        public long Permission { get; set; }

        /// <summary>
        /// The dictionary is written to JSON even when it is null, instead of being left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public Dictionary<string, string> MetaData = new Dictionary<string, string>();

        /// <summary>
        /// Set once when the object is created, in UTC; the constructors do not change it.
        /// </summary>
        public DateTime IndexTime { get; set; } = DateTime.UtcNow;

        public FileData()
        {

        }

        /// <summary>
        /// 通过IEDoc2File初始化FileData对象
        /// </summary>
        public FileData(IEDoc2File file)
        {
            // A null file leaves every property at its default, with MetaData empty and IndexTime
            // set.
            if (file != null)
            {
                FileState = file.FileState;
                FileId = file.FileId;
                // The last code wins unless it is null or whitespace, in which case the current
                // code is used.
                FileCode = !string.IsNullOrWhiteSpace(file.FileLastCode) ? file.FileLastCode : file.FileCurCode;
                FileCreateOperator = file.FileCreateOperator;
                FileExtName = file.FileExtName;
                FileGuid = file.FileGuid;
                FileModifyOperator = file.FileModifyOperator;
                FileName = file.FileName;
                FileNumStr = string.IsNullOrEmpty(file.FileLastVerNumStr) ?
                    (string.IsNullOrEmpty(file.FileCurVerNumStr) ? 0 : Convert.ToDouble(file.FileCurVerNumStr))
                    : Convert.ToDouble(file.FileLastVerNumStr);
                // FileName has already been assigned above, so the prefix rule below can reassign
                // it, which also recomputes FileName_Suggest.
                FilePath = file.FilePath;

                if (file.FilePath.Substring(0, 1) == "3")
                {
                    string pname = file.FileName;
                    if (pname.IndexOf("@", StringComparison.Ordinal) != -1)
                    {
                        if (pname.IndexOf('_') != -1)
                        {
                            int indexnum = pname.IndexOf('_');
                            pname = pname.Substring(indexnum + 1);
                            this.FileName = pname;

                        }
                    }
                }
                FileRemark = file.FileRemark;
                // A last size of 0 is read as unset, so the current size is used; a non-zero last
                // size wins.
                FileSize = file.FileLastSize == 0 ? file.FileCurSize : file.FileLastSize;
                // Any exception while copying the four time values is swallowed, so the remaining
                // fields are still copied.
                try
                {
                    FileCreateTime = file.FileCreateTime;
                    FileModifyTime = file.FileModifyTime;
                    FileExpirationTime = file.FileExpirationTime.HasValue ? file.FileExpirationTime : file.FileExpirationTime;
                    FileEffectiveTime = file.FileEffectiveTime.HasValue ? file.FileEffectiveTime : file.FileEffectiveTime;
                }
                catch
                {
                }
                FileType = file.FileType;
                // The last version id wins only when positive; otherwise the current version id is
                // used.
                FileVerId = file.FileLastVerId > 0 ? file.FileLastVerId : file.FileCurVerId;
                ParentFolderId = file.ParentFolderId;
                IsDeleted = file.IsDeleted;
                FileCipherText = file.FileCipherText;
                ArchiveOperator = file.FileArchiveOperator;
                ArchiveTime = file.FileArchiveTime;
                CurrentOperatorId = file.FileCurrentOperatorId;
                SecurityLevelId = file.SecurityLevelId;
                // The same id goes into both SecurityLevelId and FileSecurityLevel.
                FileSecurityLevel = file.SecurityLevelId;
                SecurityLevelName = file.SecurityLevelName;
                FileCreatorName = file.FileCreateOperatorName;
                FileEditorName = file.FileModifyOperatorName;
                FileCurrentOperator = file.FileCurrentOperatorName;
            }
        }

        public string Route { get; set; }

        public bool FileCipherText { get; set; }

        public int ArchiveOperator { get; set; }

        public DateTime? ArchiveTime { get; set; }
        public int CurrentOperatorId { get; set; }

        public int SecurityLevelId { get; set; }

        public int FileSecurityLevel { get; set; }

        public string SecurityLevelName { get; set; }


        public string FileCreatorName { set; get; }
        public string FileEditorName { set; get; }
        public string FileCurrentOperator { set; get; }


        /// <summary>
        /// 转换为IEDoc2File
        /// </summary>
        /// <returns></returns>
        public IEDoc2File ToPriroRo2File()
        {
            // Builds a new IEDoc2File from this object; where the target has both current and last
            // fields (version number, version id, size), the same value is written to both.
            IEDoc2File file = new IEDoc2File();
            if (file != null)
            {
                file.FileId = FileId;
                file.FileCurCode = FileCode;
                file.FileCreateOperator = FileCreateOperator;
                file.FileCreateOperatorName = FileCreatorName;
                file.FileExtName = FileExtName;
                file.FileGuid = FileGuid;
                file.FileModifyOperator = FileModifyOperator;
                file.FileModifyOperatorName = FileEditorName;
                file.FileName = FileName;
                // Formats with one decimal place, e.g. 2 gives "2.0" and 1.5 gives "1.5"; the same
                // text goes to the last version number below.
                file.FileCurVerNumStr = FileNumStr.ToString("f1");
                file.FileLastVerNumStr = FileNumStr.ToString("f1");
                file.FilePath = FilePath;
                file.FileRemark = FileRemark;
                file.FileCurSize = fileSize;
                file.FileCreateTime = FileCreateTime;
                file.FileModifyTime = FileModifyTime;
                file.FileExpirationTime = FileExpirationTime;
                file.FileEffectiveTime = FileEffectiveTime;
                file.FileTag = FileTag;
                file.FileType = FileType;
                file.FileCurVerId = FileVerId;
                file.FileLastVerId = FileVerId;
                file.FileLastSize = fileSize;
                file.ParentFolderId = ParentFolderId;
                file.IsDeleted = IsDeleted;
                file.FileState = FileState;
                file.FileCipherText = this.FileCipherText;
                file.FileArchiveOperator = this.ArchiveOperator;
                // With no ArchiveTime, the target's FileArchiveTime keeps whatever the new
                // IEDoc2File starts with.
                if (this.ArchiveTime.HasValue)
                    file.FileArchiveTime = this.ArchiveTime.Value;
                file.FileCurrentOperatorId = this.CurrentOperatorId;
                file.FileCurrentOperatorName = FileCurrentOperator;
                // Uses SecurityLevelId when positive, else falls back to FileSecurityLevel.
                file.SecurityLevelId = this.SecurityLevelId > 0 ? this.SecurityLevelId : this.FileSecurityLevel;
                file.SecurityLevelName = this.SecurityLevelName;
            }
            return file;
        }

        /// <summary>
        /// Splits FilePath on backslashes and emits each cumulative prefix from the second segment
        /// on, each ending in a backslash: "1\2\3\" gives "1\2\" and "1\2\3\". A path of exactly
        /// two segments, such as "1\", yields the whole path as its only facet, and a path with no
        /// backslash yields an empty array.
        /// </summary>
        public void PathToFacet()
        {
            var pathArr = FilePath.Split("\\");
            if (pathArr.Length == 2)
            {
                this.FacetFilePath = new string[] { FilePath };
            }
            else
            {
                var paths = new List<string>();
                #region 生成数组
                // Aggregate seeds with the first segment, so that segment never becomes a facet on
                // its own; empty segments, such as the one after a trailing backslash, extend the
                // running prefix but add no entry.
                pathArr.Aggregate((s, n) =>
                {
                    if (!string.IsNullOrWhiteSpace(n))
                        paths.Add(s + @"\" + n + @"\");
                    return s + @"\" + n;
                });
                #endregion 生成数组
                this.FacetFilePath = paths.ToArray();
            }
        }

        /// <summary>
        /// Uses Path.GetFileNameWithoutExtension, which drops only the last extension.
        /// </summary>
        public void FileNameToSuggest()
        {
            FileName_Suggest = System.IO.Path.GetFileNameWithoutExtension(this.FileName);
        }

        /// <summary>
        /// Flattens the file into a map with camel-case keys; some values are normalised on the
        /// way, such as the name, version text, security level and content.
        /// </summary>
        public Dictionary<string, object> ToDictionary()
        {
            var result = new Dictionary<string, object>();
            result["id"] = this.FileId;
            // "highlightname" keeps any highlight spans from search results, while "name" below
            // has them removed.
            result["highlightname"] = this.FileName;
            result["name"] = this.FileName;
            if (!string.IsNullOrWhiteSpace(this.FileName))
            {
                result["name"] = this.FileName.Replace("<span class='Highlighter'>", "").Replace("</span>", "");
            }
            result["code"] = this.FileCode;
            result["path"] = this.FilePath;
            result["parentFolderId"] = this.ParentFolderId;
            result["tagContent"] = string.IsNullOrWhiteSpace(this.FileTag) ? string.Empty : this.FileTag;
            result["fileTags"] = this.FileTags;
            result["extName"] = this.FileExtName;
            result["size"] = this.FileSize;
            result["createTime"] = this.FileCreateTime;
            result["modifyTime"] = this.FileModifyTime;
            result["creatorId"] = this.FileCreateOperator;
            // These names start empty and are replaced near the end by the stored names, with null
            // mapped to "".
            result["creatorName"] = string.Empty;
            result["editorId"] = this.FileModifyOperator;
            result["editorName"] = string.Empty;
            result["state"] = this.FileState;
            result["remark"] = this.FileRemark;
            result["fileType"] = this.FileType;
            result["currentOperatorId"] = this.CurrentOperatorId;
            result["currentOperator"] = this.FileCurrentOperator;
            result["lastVerId"] = this.FileVerId;
            // Adds ".0" when the default text has no dot after its first character: 3 gives "3.0",
            // and 2.5 stays "2.5".
            result["lastVerNumStr"] = this.FileNumStr.ToString().IndexOf(".") > 0 ? FileNumStr.ToString() : string.Format("{0}.0", FileNumStr);
            result["securityLevelId"] = this.SecurityLevelId > 0 ? this.SecurityLevelId : this.FileSecurityLevel;
            result["securityLevelName"] = string.IsNullOrWhiteSpace(this.SecurityLevelName) ? string.Empty : this.SecurityLevelName;
            // Always -1 here; no member of this class supplies it.
            result["secLevelDegree"] = -1;
            result["isAttachment"] = this.IsAttachment;
            result["masterFileId"] = this.MasterFileId;
            result["masterFilePath"] = this.MasterFilePath;
            // This key is written in Pascal case, unlike the other keys.
            result["FileCipherText"] = this.FileCipherText;
            result["archiveOperator"] = this.ArchiveOperator;
            result["archiveTime"] = this.ArchiveTime;
            result["content"] = string.Empty;
            if (!string.IsNullOrWhiteSpace(this.FileContent))
            {
                // Null characters become spaces, every "<" and ">" becomes "&lt" or "&gt" without
                // a semicolon, and then only highlight spans and line breaks are turned back into
                // markup. For example "a<b><span class='Highlighter'>x</span>" gives
                // "a&ltb&gt<span class=\"Highlighter\">x</span>", with the span's quotes changed
                // to double quotes.
                var content = this.FileContent.Replace('\0', ' ');//清除字符串中的空字符
                content = content.Replace("<", "&lt").Replace(">", "&gt");//将：<、>替换回：&lt、&gt ,避免：xml序列化失败
                content = content.Replace("&ltspan class='Highlighter'&gt", "<span class=\"Highlighter\">");
                content = content.Replace("&lt/span&gt", "</span>");//重新替换高亮符
                // "<br/>" is restored first and then shortened to "<br>", so every line break ends
                // up as "<br>".
                content = content.Replace("&ltbr/&gt", "<br/>");
                content = content.Replace("<br/>", "<br>");
                result["content"] = content;
            }
            result["creatorName"] = FileCreatorName ?? string.Empty;
            result["editorName"] = FileEditorName ?? string.Empty;
            result["currentOperator"] = FileCurrentOperator ?? string.Empty;
            return result;
        }

        /// <summary>
        /// 是否绑定附件
        /// </summary>
        public bool IsAttachment { set; get; }
        /// <summary>
        /// 绑定主文件Id
        /// </summary>
        public int MasterFileId { set; get; }
        /// <summary>
        /// 绑定主文件路径
        /// </summary>
        public string MasterFilePath { set; get; }
    }
}
