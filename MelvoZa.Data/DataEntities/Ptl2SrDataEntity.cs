/*
 * Holds one localized string: a name, a language code and the text for that pair. All three are
 * nullable strings with no checks, and Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2SrDataEntity: ICloneable
	{

		protected string _srName = null;

		protected string _langCode = null;

		protected string _srValue = null;

		public string SrName 
		{
			get
			{
				return _srName;
			}
			set
			{
				_srName = value;
			}
		}

		public string LangCode 
		{
			get
			{
				return _langCode;
			}
			set
			{
				_langCode = value;
			}
		}

		public string SrValue 
		{
			get
			{
				return _srValue;
			}
			set
			{
				_srValue = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
