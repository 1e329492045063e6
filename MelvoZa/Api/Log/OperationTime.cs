/*
 * Search time range whose setters normalise input: a value that formats as "0001-01-01 00:00:00"
 * is stored as DateTime.MinValue; otherwise startTime keeps the value, while endTime moves to the
 * midnight that starts the next day.
 */
using System;

namespace MelvoZa.Api.Log
{
    public class OperationTime
    {
        private DateTime _startTime;
        private DateTime _endTime;
        public DateTime startTime
        {
            set
            {   if(value.ToString("yyyy-MM-dd HH:ss:mm").Equals("0001-01-01 00:00:00"))
                {
                    _startTime = DateTime.MinValue;
                }
                else
                {
                    _startTime = value;
                }

            }
            get
            {
                return _startTime;
            }
        }
        public DateTime endTime
        {
            set
              {
                if (value.ToString("yyyy-MM-dd HH:ss:mm").Equals("0001-01-01 00:00:00"))
                    { _endTime = DateTime.MinValue; }
                else
                    {
                    // For example, 15:30 on day D becomes 00:00 on D+1, so a less-than test still
                    // includes all of D; a date on the last representable day makes AddDays throw
                    // ArgumentOutOfRangeException.
                    _endTime = value.Date.AddDays(1);
                }
             }
            get
            {
                return _endTime;
            }

        }
    }
}
