/*
 * Storage naming helpers. GenerateStorageName makes a 32-character hex name from a new GUID, and
 * CalcStoragePath turns such a name into a three-level directory path.
 */
using System;

namespace MelvoZa.Storage
{
    public class StorageHelper
    {
        /// <summary>
        /// 根据路径算法计算存储地方
        /// </summary>
        /// <param name="storageName"></param>
        /// <returns></returns>
        public static string CalcStoragePath(string storageName)
        {
            string separator = "/";
            string storagePath = string.Empty;
            // A null or empty name returns an empty path rather than throwing.
            if (string.IsNullOrEmpty(storageName))
                return storagePath;
            // Takes three 2-character slices at offsets 0, 2 and 4, so "ab12cd..." gives
            // "ab/12/cd". A non-empty name shorter than 6 characters makes Substring throw
            // ArgumentOutOfRangeException.
            for (int i = 0; i < 6; i += 2)
            {
                if (i == 0)
                    storagePath += storageName.Substring(i, 2);
                else
                    storagePath = storagePath + separator + storageName.Substring(i, 2);
            }
            return storagePath;
        }

        /// <summary>
        /// 生成文件存储名
        /// </summary>
        /// <returns></returns>
        public static string GenerateStorageName()
        {
            string strKey = string.Empty;
            strKey = Guid.NewGuid().ToString("N").ToLower();
            return strKey;
        }

    }
}
