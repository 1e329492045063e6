/*
 * Serializable alert settings: an email target, an interval, a language code and a list of Alerter
 * entries. The class has no behavior of its own.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Alert
{
    [Serializable]
    public class AlertConfig
    {
        public string AlerterEmail
        {
            get;
            set;
        }

        public int AlerterInterval
        {
            get;
            set;
        }

        public string AlerterLang
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing initializes the list here, so it stays null until a caller assigns it.
        /// </summary>
        public List<Alerter> AlerterList
        {
            get;
            set;
        }
    }
}
