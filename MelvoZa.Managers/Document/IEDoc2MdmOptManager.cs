using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Managers;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 元数据操作
    /// </summary>
    public interface IEDoc2MdmOptManager
    {

        /// <summary>
        /// 获取当前的操作对象
        /// </summary>
        int GetMdmOpt(int optId, out List<MdmOptDataEntity> mdmOptDataEntity);

    }
}
