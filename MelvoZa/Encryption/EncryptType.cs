
namespace MelvoZa.Encryption
{
	/// <summary>
	/// 加密制度
	/// </summary>
	public enum EncryptType
	{
		/// <summary>
		/// Drm加密 
		/// Composite format string
		/// {0}:字段描述
		/// {1}:服务类名
		/// {2}:程序集名称
		/// </summary>
		[System.ComponentModel.Description("Drm|MelvoZa.Encrypted.Drm|DrmEncrypted")]
		Drm = 0x00,

		/// <summary>
		/// IPGuard加密
		/// Composite format string
		/// {0}:字段描述
		/// {1}:服务类名
		/// {2}:程序集名称
		/// </summary>
		[System.ComponentModel.Description("IpGuard|MelvoZa.Encrypted.IpGuard|IpGuardEncrypted")]
		IpGuard = 0x01,

		/// <summary>
		/// DSE加密
		/// Composite format string
		/// {0}:字段描述
		/// {1}:服务类名
		/// {2}:程序集名称
		/// </summary>
		[System.ComponentModel.Description("Dse|MelvoZa.Encrypted.Dse|DseEncrypted")]
		Dse = 0x02,

		/// <summary>
		/// EDOCBOX加密
		/// Composite format string
		/// {0}:字段描述
		/// {1}:服务类名
		/// {2}:程序集名称
		/// </summary>
		[System.ComponentModel.Description("SmartSec|MelvoZa.Encrypted.SmartSec|SmartSecEncrypted")]
		Esafe = 0x03,

		/// <summary>
		/// VtExt加密
		/// Composite format string
		/// {0}:字段描述
		/// {1}:服务类名
		/// {2}:程序集名称
		/// </summary>
		[System.ComponentModel.Description("VtExt|MelvoZa.Encrypted.VtExt|VtExtEncrypted")]
		VtExt = 0x04,

		/// <summary>
		/// 天锐加密
		/// Composite format string
		/// {0}:字段描述
		/// {1}:服务类名
		/// {2}:程序集名称
		/// </summary>
		[System.ComponentModel.Description("Tipray|MelvoZa.Encrypted.Tipray|TiprayEncrypted")]
		Tipray = 0x05,
	}
}
