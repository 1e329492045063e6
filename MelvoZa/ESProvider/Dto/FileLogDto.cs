/*
 * Describes a file-operation log entry as stored in Elasticsearch. NEST attributes map some text
 * fields as keywords and OptTime as a date. OptTime is kept as a string, so it must already be in
 * "yyyy-MM-dd HH:mm:ss" form when indexed. Two helpers flatten department ids into
 * backslash-separated text, sorted ascending within each group.
 */
using System.Text;
using MessagePack;
using System.Collections.Generic;
using System.Linq;
using Nest;

namespace MelvoZa.ESProvider.Dto
{
    /// <summary>
    /// 文件操作日志Dto
    /// </summary>
    public class FileLogDto
    {
        /// <summary>
        /// 主键id
        /// </summary>
        public virtual string Id { get; set; }
        
        /// <summary>
        /// 操作者部门名称
        /// </summary>
        [Keyword]
        public virtual string DeptName { get; set; }

        /// <summary>
        /// 操作者部门ID
        /// </summary>
        public virtual string DeptId { get; set; }

        /// <summary>
        /// 操作者部门路径
        /// </summary>
        public virtual string DepPath { get; set; }

        /// <summary>
        /// ip
        /// </summary>
        public virtual string IP { get; set; }

        /// <summary>
        /// 操作内容
        /// </summary>
        [Keyword]
        public virtual string OptContent { get; set; }

        /// <summary>
        /// 操作目标对象id
        /// </summary>
        public virtual int OptDestId { get; set; }
        public virtual string OptDestName { get; set; }
        public virtual int OptId { get; set; }
        public virtual int OptResult { get; set; }
        public virtual int OptSourceId { get; set; }
        /// <summary>
        /// 操作源对象名称
        /// </summary>
        [Keyword]
        public virtual string OptSourceName { get; set; }
        /// <summary>
        /// 操作源对象路径
        /// </summary>
        public virtual string OptSourcePath { get; set; }

        public virtual long optSourceSize { get; set; }
        /// <summary>
        /// 操作源对象父级Id
        /// </summary>
        public virtual int OptSourceParentId { get; set; }
        /// <summary>
        /// 操作源对象父级名称
        /// </summary>
        public virtual string OptSourceParentName { get; set; }
        /// <summary>
        /// Elasticsearch parses this string with the given format, so a value in another layout is
        /// not accepted as a date when the document is indexed.
        /// </summary>
        [Nest.Date(Format ="yyyy-MM-dd HH:mm:ss")]
        public virtual string OptTime { get; set; }
        public virtual int OptType { get; set; }
        public virtual int UserId { get; set; }
        public virtual string UserRealName { get; set; }
        /// <summary>
        /// 文件夹层级名称,如：A/B/C
        /// </summary>
        public virtual string FolderPathName { get; set; }
        /// <summary>
        /// 文件夹归属单位权限
        /// </summary>
        public virtual string OrgPermCateName { get; set; }
        /// <summary>
        /// 文件夹个人权限
        /// </summary>
        public virtual string PermCateName { get; set; }
        /// <summary>
        /// 系统消息的标记(1为存在消息，0为首次转译，2为URL重新转译)
        /// </summary>
        public virtual int MessageFromType { get; set; }

        /// <summary>
        /// 将部门路径数组转成文本表示
        /// </summary>
        /// <param name="depPath"></param>
        /// <returns></returns>
        public string DepPathToTextPath(List<List<int>> depPath)
        {
            // Each inner list is sorted and written as ids, each followed by a backslash, and a
            // space ends every group. For example, [[3,1],[5]] gives "1\3\ 5\ ". An empty outer
            // list gives an empty string, while a null outer or inner list throws.
            var sb = new System.Text.StringBuilder();

            if (depPath.Count > 0)
            {
                foreach (var item in depPath)
                {
                    foreach (var val in item.OrderBy(q=> q).ToList()) //.OrderBy(q => q) 排序使结果更准确
                    {
                        sb.AppendFormat(string.Format("{0}\\", val)); //'/' slash, '\' Backslash				
                    }
                    sb.AppendFormat(" "); //'/' slash, '\' Backslash	
                }

            }
            return sb.ToString();
        }

        /// <summary>
        /// Uses the same layout for a single group but without the trailing space, so [4,2] gives
        /// "2\4\". An empty list gives an empty string.
        /// </summary>
        public string DepIdToTextPath(List<int> deptIds)
        {
            var sb = new System.Text.StringBuilder();
            if (deptIds.Count > 0)
            {
                foreach (var val in deptIds.OrderBy(q => q)) //.OrderBy(q => q) 排序使结果更准确
                {
                    sb.AppendFormat(string.Format("{0}\\", val)); //'/' slash, '\' Backslash				
                }
            }
            return sb.ToString();
        }
    }
}
