/*
 * Extends a scheduler error message with an optional numeric code, which the overridden Message
 * appends after ",nResult:"; a null code leaves nothing after the label.
 */
using System;

namespace MelvoZa.Scheduler
{
    public class PriroRo2SchedulerException : ApplicationException
    {
        public int? DmsErrorCode;

        public PriroRo2SchedulerException(string message, int? dmsErrorCode = null)
            : base(message)
        {
            this.DmsErrorCode = dmsErrorCode;
        }
        public override string Message
        {
            get
            {
                return $"{base.Message},nResult:{DmsErrorCode}";
            }
        }
    }
}
