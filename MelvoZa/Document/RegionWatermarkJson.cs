using System;
using System.Collections.Generic;
using MelvoZa.Dto.Org;

namespace MelvoZa.Document
{
    /// <summary>
    /// 水印策略实体 _melvoza.t_melvoza_regionwatermark
    /// </summary>
    [Serializable]
    public class RegionWatermarkJson
    {

        /// <summary>
        /// 水印条目集合
        /// </summary>
        public List<PriroRo2FolderWatermark> Watermarks { get; set; }

        /// <summary>
        /// 获取文件对象
        /// </summary>
        public IEDoc2File GetDoc2File { get; set; }

        /// <summary>
        /// 获取用户对象
        /// </summary>
        public UserInfo GetPriroRo2UserInfoByToken { get; set; }
    }
}
