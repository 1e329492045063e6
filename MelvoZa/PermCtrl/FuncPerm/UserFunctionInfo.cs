using System;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data;
using MelvoZa.PermCtrl.FuncPerm;

namespace MelvoZa.PermCtrl.FuncPerm
{
    /// <summary>
    /// 用户自身的以及所在用户组、所在组织机构在页面或者功能上获得的授权数据信息类。
    /// </summary>
    [Serializable]
    public class UserFunctionInfo : IEDoc2UserFunction
    {
        /// <summary>
        /// 资源的名称
        /// 当资源是页面时，就是页面相对应的uri地址
        /// 当是资源是功能时，就是功能相对应的功能代码
        /// </summary>
        public string FuncName { get; set; }
        /// <summary>
        /// 资源的文件标识
        /// </summary>
        public int FuncId { get; set; }
        /// <summary>
        /// 用户的姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户的标识
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 资源的授权数据
        /// </summary>
        public int PermData { get; set; }
    }
}
