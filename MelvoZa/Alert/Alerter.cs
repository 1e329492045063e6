/*
 * Serializable alerter entry with a name, state, unit time and value, which can be cloned as a
 * member-wise copy.
 */
using System;

namespace MelvoZa.Alert
{
    [Serializable]
    public class Alerter : ICloneable
    {
        public string AlerterName
        {
            get;
            set;
        }

        public int AlerterState
        {
            get;
            set;
        }

        public int AlerterUnitTime
        {
            get;
            set;
        }

        public string AlerterValue
        {
            get;
            set;
        }

        /// <summary>
        /// Every field is an int or a string, so the shallow copy shares no mutable state with the
        /// source.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
