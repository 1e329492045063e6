/*
 * Content index access keyed by fileId. Insert returns an object, and UpdateByPrimaryKeys takes
 * the entity alone, without a separate key.
 */
using System;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsCurFileContentIndexDataProvider
    {
        object Insert(DmsCurFileContentIndexDataEntity entity);
        void DeleteByPrimaryKeys(Int32 fileId);
        void UpdateByPrimaryKeys(DmsCurFileContentIndexDataEntity entity);
        DmsCurFileContentIndexDataEntity SelectByPrimaryKeys(Int32 fileId);
    }
}
