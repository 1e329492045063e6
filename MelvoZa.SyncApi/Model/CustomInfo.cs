using Newtonsoft.Json;

namespace MelvoZa.SyncApi.Model {
	/// <summary>
	/// JsonProperty maps Priroro to the key "PriroRo2Extension", so renaming the property leaves the JSON
	/// unchanged.
	/// </summary>
	public class CustomInfo {
		/// <summary>
		/// 扩展属性
		/// </summary>
		[JsonProperty("PriroRo2Extension")]
		public PriroRo2Extension Priroro { get; set; }
	}

	/// <summary>
	/// Speed and TopPersonalMaxFolderSize are strings, so the server decides their format.
	/// </summary>
	public class PriroRo2Extension {
		/// <summary>
		/// 是否开启离线安全
		/// </summary>
		public bool EnableOfflineSecurity { get; set; }
		/// <summary>
		/// 是否启用人员文件夹
		/// </summary>
		public bool EnablePersonFolder { get; set; }
		/// <summary>
		/// 速度限制
		/// </summary>
		public string Speed { get; set; }
		/// <summary>
		/// 每个人员文件夹最大大小.
		/// </summary>
		public string TopPersonalMaxFolderSize { get; set; }
		/// <summary>
		/// 地域名称（不传或空字符串，则存储到默认地域，传入的地域如果不存在，则返回错误）
		/// </summary>
		public string StorageRegion { get; set; }
	}



}
