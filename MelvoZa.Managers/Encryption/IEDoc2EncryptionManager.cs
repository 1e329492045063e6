/*
 * Declares storage of encryption records, read by encrypt id or file version id, plus a bulk query
 * by state.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Encryption
{
    public interface IEDoc2EncryptionManager
    {
        int Add(DmsEncryptionDataEntity encryptionDataEntity);

        int Update(DmsEncryptionDataEntity encryptionDataEntity);

        int RemoveByEncryptId(int encryptId);

        int GetByEncryptId(int encryptId, out DmsEncryptionDataEntity encryptionDataEntity);

        int GetByFileVerId(int fileVerId, out DmsEncryptionDataEntity encryptionDataEntity);

        /// <summary>
        /// topNum bounds the batch, which is filtered by file state, encrypt state and region id.
        /// </summary>
        int GetEncryptByFileStateAndEncryptState(int topNum,int filestate, int encryptstate, int regionid, out List<DmsEncryptionDataEntity> encryptionDataEntityList);
    }
}
