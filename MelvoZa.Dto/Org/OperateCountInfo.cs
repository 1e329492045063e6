/*
 * Operation counts per day, one long count for each numeric operation type.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    public class OperateCountInfo
    {
        public DateTime day { get; set; }

        public List<OperateType> opttypes { get; set; }
    }

    public class OperateType
    {
        public int opttype { get; set; }

        public long count { get; set; }
    }
}
