/*
 * Two serializable pin records. PriroRo2StickInfo is a request naming a token, a pin type and an
 * object id. PriroRo2StickListInfo is a stored pin row with its id, type, object, value, owner and
 * create and modify times.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 置顶信息
    /// </summary>
    [Serializable]
    public class PriroRo2StickInfo
    {
        public string Token { get; set; }
        public PriroRo2StickType Type { get; set; }
        public string ObjectId { get; set; }

        /// <summary>
        /// Each new request starts with Type set to Team, so callers pinning any other kind must
        /// assign Type themselves.
        /// </summary>
        public PriroRo2StickInfo()
        {
            this.Type = PriroRo2StickType.Team;
        }
    }

    /// <summary>
    /// 置顶信息列表
    /// </summary>
    [Serializable]
    public class PriroRo2StickListInfo
    {
        public int StickId { get; set; }
        public PriroRo2StickType Type { get; set; }
        public string StickObject { get; set; }
        public Int64 StickValue { get; set; }
        public int StickUserId { get; set; }
        public DateTime StickCreateTime { get; set; }
        public DateTime StickModifyTime { get; set; }
    }
}
