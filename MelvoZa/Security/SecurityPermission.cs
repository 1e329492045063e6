using System.Web;
using Microsoft.Win32;

namespace MelvoZa.Security
{
    /// <summary>
    /// Permission values are single-bit flags combined with bitwise OR, so each new constant must
    /// take the next unused power of two to avoid overlapping an existing right.
    /// </summary>
    public class SecurityPermission
    {
        /// <summary>
        /// 无权限
        /// </summary>
        public const int NONE = 0;
        /// <summary>
        /// 文件查看权限:在.Net数字文档查看器中默认为禁止查看，
        /// 用户右击浏览密件时会提示需要特别授权，授权后才能查看文件内容
        /// </summary>
        public const int FILEVIEW = 1;
        /// <summary>
        /// 文件编辑权限:禁止用户修改文件内容并上传回Web数字文档管理系统
        /// </summary>
        public const int FILEEDIT = 2;
        /// <summary>
        /// 文件另存权限，禁止用户使用文件另存功能
        /// </summary>
        public const int FILESAVE = 4;
        /// <summary>
        /// 文件打印权限：禁止用户打印密件，包括使用本机打印机打印和向虚拟打印机打印
        /// </summary>
        public const int FILEPRINT = 8;
        /// <summary>
        /// 文件复制权限: 禁止用户复制文件到本机或其他非授权路径
        /// </summary>
        public const int FILECOPY = 16;
        /// <summary>
        /// 完全控制
        /// </summary>
        public const int ALL = FILEVIEW | FILEEDIT | FILESAVE | FILEPRINT | FILECOPY;
    }
}
