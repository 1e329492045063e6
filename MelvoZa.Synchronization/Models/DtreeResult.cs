namespace MelvoZa.Synchronization.Models
{
    using System;
    using System.Collections.Generic;
    using MelvoZa.SyncApi.Model;

    /// <summary>
    /// DtreeResult
    /// </summary>
    [Serializable]
    public class DtreeResult
    {
        /// <summary>
        /// initializes a new instance of the <see cref="DtreeResult"/> class.
        /// </summary>
        public DtreeResult()
        {
            // Until a caller replaces it, status reports code 100 "not data" and data stays null.
            this.status = new Status() { code = 100, message = "not data" };
        }

        /// <summary>
        /// status
        /// </summary>
        public Status status { get; set; }

        /// <summary>
        /// data
        /// </summary>
        public List<SelectDeptModel> data { get; set; }
    }
}
