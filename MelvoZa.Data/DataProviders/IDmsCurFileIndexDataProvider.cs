/*
 * A single existence check against the file index by dirId.
 */
using System;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsCurFileIndexDataProvider
    {
        bool IsExists(Int32 dirId);
    }
}
