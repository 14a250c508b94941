/*
 * Wraps another ZG store and XORs every key and value with a fixed 32-byte repeating key before
 * delegating. Strings are UTF-8 encoded, XORed and then Base64 encoded. Byte arrays are XORed
 * directly. XOR with the same key reverses itself, so Transform serves both directions. Lookups
 * work only because the same key string always encodes to the same stored key.
 */
using System;
using System.Text;

namespace A
{
	public sealed class SG : TG, ZG
	{
		private sealed class XorTransform
		{
			private readonly byte[] key;
			/// <summary>
			/// The position in the key advances with each byte, wraps modulo the key length, and
			/// persists across calls until Reset.
			/// </summary>
			private int position;
			public XorTransform(byte[] key)
			{
				this.key = key;
			}
			public bool CanReuseTransform
			{
				get
				{
					return true;
				}
			}
			public bool CanTransformMultipleBlocks
			{
				get
				{
					return true;
				}
			}
			public int InputBlockSize
			{
				get
				{
					return key.Length;
				}
			}
			public int OutputBlockSize
			{
				get
				{
					return key.Length;
				}
			}
			public int TransformBlock(byte[] input, int inputOffset, int count, byte[] output, int outputOffset)
			{
				// Processing stops at whichever of the input or output buffer ends first. The
				// return value counts the bytes actually written.
				int inputEnd = Math.Min(input.Length, inputOffset + count);
				int outputEnd = Math.Min(output.Length, outputOffset + count);
				int written = 0;
				while (inputOffset < inputEnd && outputOffset < outputEnd)
				{
					output[outputOffset++] = (byte) (input[inputOffset++] ^ key[position]);
					position = (position + 1) % key.Length;
					written++;
				}
				return written;
			}
			public byte[] TransformFinalBlock(byte[] input, int offset, int count)
			{
				byte[] output = new byte[count];
				TransformBlock(input, offset, count, output, 0);
				return output;
			}
			public void Reset()
			{
				position = 0;
			}
		}
		private ZG inner;
		private static readonly string cipherSeed;
		public SG(ZG inner)
		{
			this.inner = inner;
		}
		static SG()
		{
			double first = Math.Log(123456789.0);
			cipherSeed = first + Math.Log(7536842190.0).ToString();
		}
		public void IC(string key, string value)
		{
			// Both the key and the value are encoded, so the inner store never sees the original
			// key text.
			inner.IC(EncryptString(key), EncryptString(value));
		}
		public void IC(string key, byte[] value)
		{
			inner.IC(EncryptString(key), Transform(value));
		}
		public string JC(string key)
		{
			// A null from the inner store passes through as null. A non-null value must be valid
			// Base64, or FromBase64String throws FormatException.
			string stored = inner.JC(EncryptString(key));
			if (stored != null)
			{
				return DecryptString(stored);
			}
			return null;
		}
		public byte[] KC(string key)
		{
			byte[] stored = inner.KC(EncryptString(key));
			if (stored == null)
			{
				return null;
			}
			return Decrypt(stored);
		}
		public void LC(string key)
		{
			inner.LC(EncryptString(key));
		}
		private string DecryptString(string text)
		{
			byte[] encrypted = Convert.FromBase64String(text);
			byte[] decrypted = Decrypt(encrypted);
			return Encoding.UTF8.GetString(decrypted);
		}
		private static byte[] Decrypt(byte[] data)
		{
			return Transform(data);
		}
		private static string EncryptString(string text)
		{
			byte[] plain = Encoding.UTF8.GetBytes(text);
			byte[] encrypted = Transform(plain);
			return Convert.ToBase64String(encrypted);
		}
		private static byte[] Transform(byte[] data)
		{
			// A new transform is built on each call, so every value starts at key index 0 and
			// encodes independently of earlier calls.
			SG.XorTransform transform = new SG.XorTransform(DeriveKey(cipherSeed, 32));
			byte[] result = new byte[data.Length];
			transform.TransformBlock(data, 0, data.Length, result, 0);
			return result;
		}
		private static byte[] DeriveKey(string seed, int length)
		{
			// Each seed char plus 57, modulo 256, becomes one byte. The key repeats those bytes to
			// fill 32. Example: a 20-char seed fills key bytes 20 to 31 with seed bytes 0 to 11.
			byte[] seedBytes = Array.ConvertAll(seed.ToCharArray(), (char c) => (byte) ((c + 57) % 256));
			byte[] key = new byte[length];
			for (int index = 0; index < length; index++)
			{
				key[index] = seedBytes[index % seedBytes.Length];
			}
			return key;
		}
	}
}
