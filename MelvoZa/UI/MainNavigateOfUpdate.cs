/*
 * Add input plus the NavId that names the item to update.
 */
using System;

namespace MelvoZa.UI
{
    [Serializable]
    public class MainNavigateOfUpdate : MainNavigateInfoOfAdd
    {
        public string NavId { get; set; }
    }
}
