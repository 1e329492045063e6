/*
 * File attachment access. Deletes go by the pair, by attachFileId or by fileId. The single read
 * goes by attachFileId, and the list read is driven by an NHibernateQueryParameter.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsFileAttachDataProvider
	{
		void Insert(DmsFileAttachDataEntity entity);
        /// <summary>
        /// Here attachFileId is a string, unlike the Int32 attachFileId in the other members.
        /// </summary>
        void UpdateBYHQL(string attachFileId, string _AttachTypeZhcn, string _AttachTypeZhtw, string _AttachTypeEn, string _AttachTypeJa);
        void DeleteByPrimaryKeys(Int32 fileId, Int32 attachFileId);
        void DeleteByAttachFileId(Int32 attachFileId);
        void DeleteByFileId(Int32 fileId);
        DmsFileAttachDataEntity SelectSingle(Int32 attachFileId);
        List<DmsFileAttachDataEntity> Select(NHibernateQueryParameter queryParameter);
        int GetAllFileAttachDataEntityCount(int fileId);
    }
}
