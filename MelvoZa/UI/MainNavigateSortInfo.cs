/*
 * Pairs a navigation item id with its new sort number.
 */
using System;

namespace MelvoZa.UI
{
    [Serializable]
    public class MainNavigateSortInfo
    {
        public string Id { get; set; }

        public int sortNum { get; set; }
    }
}
