/*
 * Read access for the email send list, through SelectAll only.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
	public  partial interface IDmsEmailSendListDataProvider
    {
        List<DmsEmailSendListDataEntity> SelectAll(bool isSortDesc);
    }
}
