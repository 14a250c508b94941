/*
 * Extends TG; the two IC overloads take a key with a string or byte-array value, JC and KC return
 * those types by key, and LC takes a key.
 */
namespace A
{
	public interface ZG : TG
	{
		void IC(string key, string value);
		void IC(string key, byte[] value);
		string JC(string key);
		byte[] KC(string key);
		void LC(string key);
	}
}
