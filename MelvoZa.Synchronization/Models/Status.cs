namespace MelvoZa.Synchronization.Models
{
    using System;

    /// <summary>
    /// status
    /// </summary>
    [Serializable]
    public class Status
    {
        /// <summary>
        /// code
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// message
        /// </summary>
        public string message { get; set; }
    }
}
