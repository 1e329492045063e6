/*
 * Carries folder records between IEDoc2Folder and API output. The constructor copies fields from
 * an IEDoc2Folder, ToPriroRo2Folder copies them back into a new IEDoc2Folder, and ToDictionary
 * flattens the folder into a camel-case map for responses. Route, Permission, IndexTime and
 * MetaData exist only on this model and are carried by none of the three conversions.
 * FolderDataSimple holds only an id and a name.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Document;
using Newtonsoft.Json;

namespace MelvoZa.Api
{
    /// <summary>
    /// 文件夹数据结构
    /// 修复：新增ParentFolderId属性
    /// 修复：删除FolderFullPath属性
    /// 修复：新增Route属性
    /// </summary>
    public class FolderData
    {
        /// <summary>
        /// The only constructor takes a folder; passing null gives an instance with every property
        /// at its default.
        /// </summary>
        public FolderData(IEDoc2Folder folder)
        {
            if (folder != null)
            {
                FolderCode = folder.FolderCode;
                FolderCreateOperator = folder.FolderCreateOperator;
                FolderCreatorName = folder.FolderCreateOperatorName;
                FolderCreateTime = folder.FolderCreateTime;
                FolderId = folder.FolderId;
                FolderModifyOperator = folder.FolderModifyOperator;
                FolderEditorName = folder.FolderModifyOperatorName;
                FolderModifyTime = folder.FolderModifyTime;
                FolderName = folder.FolderName;
                FolderPath = folder.FolderPath;
                // The remark is always set to "", whatever the source folder holds, so converted
                // folders report an empty "remark".
                FolderRemark = "";
                FolderSize = folder.FolderSize;
                FolderType = folder.FolderType;
                this.ParentFolderId = folder.ParentFolderId;
                this.IsDeleted = folder.IsDeleted;
            }
        }

        public int FolderId { get; set; }

        public string FolderCode { get; set; }

        public string FolderName { get; set; }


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


        private int folderCreateOperator;

        public int FolderCreateOperator
        {
            get { return folderCreateOperator; }
            set { folderCreateOperator = value; }
        }

        private int folderModifyOperator;

        public int FolderModifyOperator
        {
            get { return folderModifyOperator; }
            set { folderModifyOperator = value; }
        }

        public DateTime FolderCreateTime { get; set; }

        public DateTime FolderModifyTime { get; set; }

        public string FolderPath { get; set; }

        private int folderType;

        public int FolderType
        {
            get { return folderType; }
            set { folderType = value; }
        }



        private long folderSize;

        public long FolderSize
        {

            get
            {
                return folderSize;
            }

            set
            {
                folderSize = value;

            }
        }

        public string FolderRemark { get; set; }


        public string Route { get; set; }

        public bool IsDeleted { get; set; }

        public long Permission { get; set; }

        public string FolderCreatorName { get; set; }
        public string FolderEditorName { get; set; }
        public DateTime IndexTime { get; set; }

        /// <summary>
        /// The dictionary is written to JSON even when it is null, instead of being left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public Dictionary<string, string> MetaData = new Dictionary<string, string>();

        /// <summary>
        /// Copies the fields set by the constructor back, apart from FolderRemark, which the target
        /// is not given.
        /// </summary>
        public IEDoc2Folder ToPriroRo2Folder()
        {
            return new IEDoc2Folder()
            {
                FolderCode = this.FolderCode,
                FolderCreateOperator = this.FolderCreateOperator,
                FolderCreateOperatorName = this.FolderCreatorName,
                FolderCreateTime = this.FolderCreateTime,
                FolderId = this.FolderId,
                FolderModifyOperator = this.FolderModifyOperator,
                FolderModifyOperatorName = this.FolderEditorName,
                FolderModifyTime = this.FolderModifyTime,
                FolderName = this.FolderName,
                FolderPath = this.FolderPath,
                FolderSize = this.FolderSize,
                FolderType = this.FolderType,
                ParentFolderId = this.ParentFolderId,
                IsDeleted = this.IsDeleted
            };
        }


        public Dictionary<string, object> ToDictionary()
        {
            var result = new Dictionary<string, object>();
            result["id"] = this.FolderId;
            result["highlightname"] = this.FolderName;
            result["name"] = this.FolderName;
            // "highlightname" keeps highlight spans from search results, while "name" has the
            // opening and closing span tags removed.
            if (!string.IsNullOrWhiteSpace(this.FolderName))
            {
                result["name"] = this.FolderName.Replace("<span class='Highlighter'>", "").Replace("</span>", "");
            }
            result["code"] = this.FolderCode;
            result["path"] = this.FolderPath;
            result["parentFolderId"] = this.ParentFolderId;
            // Both counts are fixed at 0; no member of this class counts children.
            result["childFolderCount"] = 0;
            result["childFileCount"] = 0;
            result["size"] = this.FolderSize;
            result["createTime"] = this.FolderCreateTime;
            result["modifyTime"] = this.FolderModifyTime;
            result["creatorId"] = this.FolderCreateOperator;
            result["editorId"] = this.FolderModifyOperator;
            result["folderType"] = this.FolderType;
            result["remark"] = this.FolderRemark;
            result["code"] = this.FolderCode;
            result["creatorName"] = FolderCreatorName ?? string.Empty;
            result["editorName"] = FolderEditorName ?? string.Empty;
            return result;
        }

    }

    /// <summary>
    /// Only an id and a name, with no conversion or validation.
    /// </summary>
    public class FolderDataSimple
    {
        public int FolderId { get; set; }

        public string FolderName { get; set; }
    }
}
