/*
 * Encryption record access keyed by encryptId, with a second lookup by fileVerId.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsEncryptionDataProvider
    {
        void UpdateByPrimaryKeys(DmsEncryptionDataEntity entity, int encryptId);
        DmsEncryptionDataEntity SelectByPrimaryKeys(int encryptId);
        DmsEncryptionDataEntity SelectByFileVerId(int fileVerId);
        void Insert(DmsEncryptionDataEntity entity);
        /// <summary>
        /// Select takes topNum alongside the file state, encrypt state and region id filters.
        /// </summary>
        List<DmsEncryptionDataEntity> Select(int topNum, int filestate,int encryptstate,int regionId);
    }
}
