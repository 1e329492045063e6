/*
 * Handles a file moved into the synced source folder by stripping the event markers from the paths
 * and creating the file on the target through FileCreate. When the file's origin already lies
 * under the plan's source root, this returns at once, and FileMoveOut, which moves the target file
 * for destinations inside the root, covers that case.
 */
using MelvoZa.Document;
using MelvoZa.Region;
using System;

namespace MelvoZa.UnionSync.Core
{
    public class FileMoveIn : ObjectOperateBase
    {
        public string MoveOutPath { get; set; }

        public string MoveInPath { get; set; }

        public override void Sync(SyncHandlerBase syncHandler)
        {
            #region 查找是否被复制，有可能移动之前被复制
            SourceFullPath = SourceFullPath.Replace("[movein]", string.Empty);
            MoveOutPath = MoveOutPath.Replace("[moveout]", string.Empty);
            #region 取相对路径比较
            //常规判断
            var sourceRootPath2 = syncHandler.Plan.SourceFolderRelativePath;
            // The trailing backslash stops sibling folders from matching. Root A\B becomes A\B\,
            // which is not a prefix of A\BC\x.
            if (!sourceRootPath2.EndsWith("\\"))
            {
                sourceRootPath2 += "\\";
            }
            if (MoveOutPath.StartsWith(sourceRootPath2))
            {
                return;
            }
            #endregion
            #endregion

            #region 直接创建文件
            // The destination is converted with GetTargetObjectFolderRelativePath before it is
            // handed to FileCreate, which creates any missing folders.
            string targetPath = UnionUtil.GetTargetObjectFolderRelativePath(syncHandler.Plan, MoveInPath, 2);

            FileCreate fileCreate = new FileCreate
            {
                ObjectId = ObjectId,
                ObjectName = ObjectName,
                ObjectRemark = ObjectRemark,
                OperationId = OperationId,
                SourceFullPath = SourceFullPath,
                TargetFolderPath = targetPath,//复制不检测路径是否存在
                ParentFolderName = ParentFolderName
            };
            fileCreate.Sync(syncHandler);
            #endregion
        }
    }
}
