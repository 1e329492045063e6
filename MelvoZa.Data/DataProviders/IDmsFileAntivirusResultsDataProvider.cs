/*
 * A read of antivirus results for one file id.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;
namespace MelvoZa.Data.DataProviders
{
	public interface IDmsFileAntivirusResultsDataProvider
    {
        List<DmsAntivirusResults> SelectByFileId(int fileId);
    }
}
