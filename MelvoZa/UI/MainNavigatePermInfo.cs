/*
 * One navigation permission setting; new instances start with Value 1 and isInsert false, with
 * Type left at 0.
 */
using System;

namespace MelvoZa.UI
{
    [Serializable]
    public class MainNavigatePermInfo
    {
        public string Id { get; set; }

        public int Type { get; set; }

        public int Value { get; set; }

        public bool isInsert { get; set; }

        public MainNavigatePermInfo()
        {
            Value = 1;
            isInsert = false;
        }
    }
}
