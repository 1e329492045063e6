using System;

namespace MelvoZa.Document
{
    [Serializable]
    public class FolderCooperationInfo
    {
        /// <summary>
        /// 文件夹Id
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 授权时间
        /// </summary>
        public DateTime OptTime { get; set; }

        /// <summary>
        /// 组织架构对象
        /// </summary>
        public int MemberId { get; set; }

        /// <summary>
        /// 组织架构对象类型
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        public int Pemission { get; set; }

        /// <summary>
        /// Nothing in this class sets CooperationSet, so it stays null until a caller assigns it.
        /// </summary>
        public FolderCooperationSet CooperationSet { get; set; }
    }
}
