/*
 * Holds a list of sampled time points, each with its concurrent count.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 查询结果
    /// </summary>
    [Serializable]
    public class SelectResult
    {
        public IList<SamplingInfo> List { get; set; }
    }
}
