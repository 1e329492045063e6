/*
 * Provides static two-step lookups: from permission item keys such as basic:name to column names,
 * and from those column names to the names P returns for properties of DmsFolderDataEntity or
 * DmsFileDataEntity. A static constructor fills all four dictionaries once, before the class is
 * first used, so callers need no setup. Typical flow: look a key up in FolderMapping or
 * FileMapping, then pass the resulting column to FolderObjectMapping or FileObjectMapping. The
 * property side is written as lambdas, so a renamed entity property breaks the build instead of
 * silently leaving a stale literal.
 */
using MelvoZa;
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Data
{
    /// <summary>
    /// 权限项列名到领域对象属性映射
    /// </summary>
    public class DocColumnMapping
    {
        /// <summary>
        /// 文件夹权限表列映射字典
        /// </summary>
        public static Dictionary<string, string> FolderMapping;
        /// <summary>
        /// 文件权限表列映射字典
        /// </summary>
        public static Dictionary<string, string> FileMapping;

        /// <summary>
        /// 文件夹领域对象属性映射
        /// </summary>
        public static Dictionary<string, string> FolderObjectMapping;
        /// <summary>
        /// 文件领域对象属性映射
        /// </summary>
        public static Dictionary<string, string> FileObjectMapping;

        #region 初始化映射
        /// <summary>
        /// Dictionary.Add throws on a repeated key. A duplicate anywhere here would make this
        /// static constructor fail, and every later use of the class would then throw
        /// TypeInitializationException.
        /// </summary>
        static DocColumnMapping()
        {
            // 文件夹映射
            FolderMapping = new Dictionary<string, string>();
            FolderMapping.Add("basic:name", "folder_name");
            FolderMapping.Add("basic:code", "folder_code");
            FolderMapping.Add("basic:size", "folder_size");
            FolderMapping.Add("basic:createtime", "folder_createtime");
            FolderMapping.Add("basic:modifytime", "folder_modifytime");
            // Values may repeat across keys: basic:remark resolves to the same folder_name column
            // as basic:name, so both lead to FolderName in the second lookup.
            FolderMapping.Add("basic:remark", "folder_name");
            FolderMapping.Add("basic:creator", "folder_createoperator");
            FolderMapping.Add("basic:editor", "folder_modifyoperator");
            FolderMapping.Add("basic:state", "folder_state");
            FolderMapping.Add("basic:version", "folder_curverid");
            FolderMapping.Add("basic:deletetime", "folder_purgetime");

            // 文件映射
            FileMapping = new Dictionary<string, string>();
            FileMapping.Add("basic:name", "file_name");
            FileMapping.Add("basic:code", "file_curcode");
            FileMapping.Add("basic:size", "file_lastsize");
            FileMapping.Add("basic:createtime", "file_createtime");
            FileMapping.Add("basic:modifytime", "file_modifytime");
            FileMapping.Add("basic:remark", "file_remark");
            FileMapping.Add("basic:creator", "file_createoperator");
            FileMapping.Add("basic:editor", "file_modifyoperator");
            FileMapping.Add("basic:state", "file_state");
            FileMapping.Add("basic:version", "file_lastvernumstr");
            // basic:securitylevel exists only in FileMapping; indexing FolderMapping with it
            // throws KeyNotFoundException, so TryGetValue suits lookups whose key set is not
            // known.
            FileMapping.Add("basic:securitylevel", "securitylevel_id");
            FileMapping.Add("basic:deletetime", "file_purgetime");

            // 文件夹属性名映射
            FolderObjectMapping = new Dictionary<string, string>();
            // The keys here are the column names produced by FolderMapping, so a column added
            // there needs a matching entry here to reach a property name.
            FolderObjectMapping.Add("folder_name", P<DmsFolderDataEntity>(d => d.FolderName));
            FolderObjectMapping.Add("folder_code", P<DmsFolderDataEntity>(d => d.FolderCode));
            FolderObjectMapping.Add("folder_size", P<DmsFolderDataEntity>(d => d.FolderSize));
            FolderObjectMapping.Add("folder_createtime", P<DmsFolderDataEntity>(d => d.FolderCreateTime));
            FolderObjectMapping.Add("folder_modifytime", P<DmsFolderDataEntity>(d => d.FolderModifyTime));
            FolderObjectMapping.Add("folder_createoperator", P<DmsFolderDataEntity>(d => d.FolderCreateOperator));
            FolderObjectMapping.Add("folder_modifyoperator", P<DmsFolderDataEntity>(d => d.FolderModifyOperator));
            FolderObjectMapping.Add("folder_state", P<DmsFolderDataEntity>(d => d.FolderState));
            FolderObjectMapping.Add("folder_curverid", P<DmsFolderDataEntity>(d => d.FolderCurVerId));
            FolderObjectMapping.Add("folder_purgetime", P<DmsFolderDataEntity>(d => d.FolderPurgeTime));

            // 文件属性名映射
            FileObjectMapping = new Dictionary<string, string>();
            // P only inspects each lambda as an expression tree and never runs it, so no
            // DmsFileDataEntity instance is needed to build the map.
            FileObjectMapping.Add("file_name", P<DmsFileDataEntity>(d => d.FileName));
            FileObjectMapping.Add("file_curcode", P<DmsFileDataEntity>(d => d.FileCurCode));
            FileObjectMapping.Add("file_lastsize", P<DmsFileDataEntity>(d => d.FileLastSize));
            FileObjectMapping.Add("file_createtime", P<DmsFileDataEntity>(d => d.FileCreateTime));
            FileObjectMapping.Add("file_modifytime", P<DmsFileDataEntity>(d => d.FileModifyTime));
            FileObjectMapping.Add("file_remark", P<DmsFileDataEntity>(d => d.FileRemark));
            FileObjectMapping.Add("file_createoperator", P<DmsFileDataEntity>(d => d.FileCreateOperator));
            FileObjectMapping.Add("file_modifyoperator", P<DmsFileDataEntity>(d => d.FileModifyOperator));
            FileObjectMapping.Add("file_state", P<DmsFileDataEntity>(d => d.FileState));
            FileObjectMapping.Add("file_lastvernumstr", P<DmsFileDataEntity>(d => d.FileLastVerNumStr));
            FileObjectMapping.Add("securitylevel_id", P<DmsFileDataEntity>(d => d.SecurityLevelId));
            FileObjectMapping.Add("file_purgetime", P<DmsFileDataEntity>(d => d.FilePurgeTime));
        }
        #endregion

        #region 映射获取
        /// <summary>
        /// 项属性转化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expr"></param>
        /// <returns></returns>
        public static string P<T>(System.Linq.Expressions.Expression<Func<T, object>> expr)
        {
            return PriroRo2Utility.GetPropertyName(expr);
        }
        #endregion
    }
}
