/*
 * Two Select overloads return SampModel lists, one unfiltered and one taking a SelectContext.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    /// <summary>
    /// Online-count samples.
    /// </summary>
    public interface ISampDataProvider
    {
        IList<SampModel> Select();

        IList<SampModel> Select(SelectContext cxt);
    }
}
