/*
 * Reads only an integer "result" key from a JSON reply.
 */
using Newtonsoft.Json;

namespace MelvoZa.SyncApi.Model
{
    public class ResultandResult
    {
		/// <summary>
		/// 结果
		/// </summary>
		[JsonProperty("result")]
		public int Result { get; set; }
	}
}
