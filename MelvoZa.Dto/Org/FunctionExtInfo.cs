/*
 * Adds a FunctionPermission value to the inherited function data.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class FunctionExtInfo : FunctionInfo
    {
        public FunctionPermission FunctionPermission { get; set; }
    }
}
