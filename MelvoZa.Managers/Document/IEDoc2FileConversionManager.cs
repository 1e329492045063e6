/*
 * Declares access to conversion records, each keyed by a file version id and a browserPlatform
 * value. It covers batch add and update, resets, time stamps and state changes. Conversion and
 * thumbnail results can also be looked up by file MD5 within an areaId and convType, and batches
 * can be read for one region.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileConversionManager
    {
        int GetList(int fileId, int browserPlatform, out List<DmsFileConversionDataEntity> fileConversionEntityList);
        int Get(int fileVerId, int browserPlatform, out DmsFileConversionDataEntity fileConversionEntity);
        int GetAllPlatform(int fileVerId, out List<DmsFileConversionDataEntity> fileConversionEntityList);
        int Add(DmsFileConversionDataEntity fileConversionEntity);
        int BatchAdd(List<DmsFileConversionDataEntity> fileConversionEntityList);
        int Update(DmsFileConversionDataEntity fileConversionEntity);
        int UpdateConvTimeNow(int fileVerId, int browserPlatform);
        int UpdateConvTimeAndState(int fileVerId, int browserPlatform, int convState, DateTime convTime);
        int ResetFileConversion(int fileVerId, int browserPlatform, int convState, string convType);
        int BatchUpdate(List<DmsFileConversionDataEntity> fileConversionEntityList);
        int Delete(int fileVerId, int browserPlatform);
        /// <summary>
        /// Overload without browserPlatform: it takes only the file version id.
        /// </summary>
        int Delete(int fileVerId);
        int DeleteThumbnailtask(int fileVerId);
        bool Exists(int fileVerId, int systemType);

        int GetFileConversionByMD5(string fileMd5, int areaId, string convType, out List<DmsFileConversionDataEntity> fileConversionEntityList);
        int GetThumbnailTaskByMD5(string fileMd5, int areaId, string convType, out List<DmsThumbnailtaskDataEntity> thumbnailTaskEntityList);
        bool IsExistsThumbnail(int fileId);

        /// <summary>
        /// Reads a batch for one region, sized by topNumber. The caller also passes its thread
        /// role, conv_ip and reedType.
        /// </summary>
        int ReadNeedConvertList(int regionId, int topNumber, bool isMainThread, string conv_ip,
            int reedType, out List<DmsFileConversionDataEntity> list);

        int ReadConversionByFileVerid(int regionId, int fileVerId,
            out List<DmsFileConversionDataEntity> convs);
        int SelectFileConversionList(int regionId, int topNum, int state,
            out List<DmsFileConversionDataEntity> list);

        int DeleteByState(int fileVerId, int conv_state);
    }
}
