namespace MelvoZa.Encryption
{
	/// <summary>
	/// EncryptionState
	/// </summary>
	[System.Serializable]
	public enum EncryptionState:int
	{
		/// <summary>
		/// 通过
		/// </summary>
		Success = 0,

		/// <summary>
		/// 错误
		/// </summary>
		Error,

		/// <summary>
		/// 加密中
		/// </summary>
		Encrypting,

		/// <summary>
		/// 优先级
		/// </summary>
		Priority,

		/// <summary>
		/// 等待执行
		/// </summary>
		Waiting
	}
}
