using System;
using System.Data;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Base data class used to represent a single entity
    /// in a database.
    /// Stores properties, getters and setters.
    /// </summary>
    [Serializable]
    public class Entity
    {
        /// <summary>
        /// Sets the property values for this entity
        /// based on the values from the supplied IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader containing property values.</param>
        public virtual void SetPropertyValues(IDataReader reader)
        {

        }
    }
    /// <summary>
    /// SerializableEntity
    /// </summary>
    [Serializable]
    public class SerializableEntity
    {
        /// <summary>
        /// Empty base hook; each subclass reads its own columns from the current row.
        /// </summary>
        public virtual void SetPropertyValues(IDataReader reader)
        {
            
        }
    }
}
