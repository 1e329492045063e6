/*
 * Holds one instance's password policy: expiration time, minimum length and strength as optional
 * ints, plus a default value and a config string. Each optional int has a NotNull flag that its
 * setter raises, so a policy can leave any of them unset rather than storing 0.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class OcUserPasswordStrategyDataEntity : ICloneable
	{
		protected int _instanceId;
		public int InstanceId
		{
			get { return _instanceId; }
			set
			{
				_instanceId = value;
			}
		}
		
		protected bool _pwdExpirationTimeNotNull;
		public bool PwdExpirationTimeNotNull
		{
			get { return _pwdExpirationTimeNotNull; }
			set
			{
				_pwdExpirationTimeNotNull = value;
			}
		}
		
		/// <summary>
		/// For example, setting PwdMinLength = 0 gives flag true and value 0, an explicit zero
		/// minimum, while a new instance gives flag false and value 0, meaning no minimum was set.
		/// </summary>
		protected int _pwdExpirationTime;
		public int PwdExpirationTime
		{
			get { return _pwdExpirationTime; }
			set
			{
				_pwdExpirationTimeNotNull = true;
				_pwdExpirationTime = value;
			}
		}
		
		protected bool _pwdMinLengthNotNull;
		public bool PwdMinLengthNotNull
		{
			get { return _pwdMinLengthNotNull; }
			set
			{
				_pwdMinLengthNotNull = value;
			}
		}
		
		protected int _pwdMinLength;
		public int PwdMinLength
		{
			get { return _pwdMinLength; }
			set
			{
				_pwdMinLengthNotNull = true;
				_pwdMinLength = value;
			}
		}
		
		protected bool _pwdStrengthNotNull;
		public bool PwdStrengthNotNull
		{
			get { return _pwdStrengthNotNull; }
			set
			{
				_pwdStrengthNotNull = value;
			}
		}
		
		protected int _pwdStrength;
		public int PwdStrength
		{
			get { return _pwdStrength; }
			set
			{
				_pwdStrengthNotNull = true;
				_pwdStrength = value;
			}
		}
		
		protected string _pwdDefaultValue;
		public string PwdDefaultValue
		{
			get { return _pwdDefaultValue; }
			set
			{
				_pwdDefaultValue = value;
			}
		}
		
		protected string _pwdConfig;
		public string PwdConfig
		{
			get { return _pwdConfig; }
			set
			{
				_pwdConfig = value;
			}
		}
		
		
		/// <summary>
		/// MemberwiseClone copies all three flags together with their values.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
