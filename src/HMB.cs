using System;
using UnityEngine;
namespace A
{
	/// <summary>
	/// Storage over PlayerPrefs. Bytes are kept as base64 text, so they come back exactly; a missing
	/// key reads as null. Every change is saved at once.
	/// </summary>
	public sealed class HMB : ZG
	{
		public void IC(string key, string value)
		{
			PlayerPrefs.SetString(key, value);
			PlayerPrefs.Save();
		}

		public void IC(string key, byte[] value)
		{
			this.IC(key, Convert.ToBase64String(value));
		}

		public string JC(string key)
		{
			return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : null;
		}

		public byte[] KC(string key)
		{
			string value = this.JC(key);
			return value != null ? Convert.FromBase64String(value) : null;
		}

		public void LC(string key)
		{
			PlayerPrefs.DeleteKey(key);
			PlayerPrefs.Save();
		}
	}
}
