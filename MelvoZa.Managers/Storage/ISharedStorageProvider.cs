/*
 * Declares write, read, existence and delete operations on files addressed by path, most taking an
 * optional timestamp. Writes accept a stream or a byte array, and reads return a stream or all
 * bytes. Existence can be asked overall, of the local copy or of the storage copy, and
 * GetDiskFilePath maps a path to a disk path.
 */
using System;
using System.IO;

namespace MelvoZa.Managers.Storage
{
    public interface ISharedStorageProvider
    {
        void CreateFile(string filePath, Stream stream, long? timestamp = null, bool isCache = true, bool autoDisposeStream = false);
        void CreateFile(string filePath, byte[] bytes, long? timestamp = null, bool isCache = true);

        Stream ReadFile(string filePath, long? timestamp = null, bool isCache = true, Func<Stream, Stream> action = null);
        byte[] ReadFileAllBytes(string filePath, long? timestamp = null, bool isCache = true);
        bool Exists(string filePath, long? timestamp = null);

        bool ExistsLocalFile(string filePath, long? timestamp = null);
        bool ExistsStorgeFile(string filePath, long? timestamp = null);
        void DeleteFile(string filePath, long? timestamp = null, bool isDeleteParentDirectory = true);
        string GetDiskFilePath(string filePath);
    }
}
