/*
 * A list of metadata values that is itself a metadata value. Value returns the list, so lists can
 * nest inside objects.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class MetadataList : List<IMetadataValue>, IMetadataValue
    {
        #region IMetadataValue Members

        public object Value
        {
            get
            {
                return this;
            }
        }

        #endregion
    }
}
