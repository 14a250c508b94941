/*
 * Escapes text and hashes it: A(string) turns the string into UTF-8 bytes and passes them to
 * A(byte[]), and B returns the SHA-256 digest of the string's UTF-8 bytes as a string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace A
{
	public sealed class TL
	{
		public static string A(string w)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(w);
			return A(bytes);
		}

		public static string A(Byte[] w)
		{
			StringBuilder builder = new StringBuilder();

			foreach (Byte value in w)
			{
				// These bytes are kept as they are: ASCII digits 48–57, lowercase 97–122,
				// uppercase 65–90, and - _ . ! ~ * ' ( ). Every byte of a multi-byte UTF-8
				// character is 128 or more, so each of those bytes is escaped separately.
				if (((value >= 48) && (value <= 57)) || ((value >= 97) && (value <= 122)) || ((value >= 65) && (value <= 90)) || (value == 45) || (value == 95) || (value == 46) || (value == 33) || (value == 126) || (value == 42) || (value == 39) || (value == 40) || (value == 41))
				{
					builder.Append((char) value);
				}
				else
				{
					if (value == 32)
					{
						builder.Append('+');
					}
					else
					{
						string hex = value.ToString(XOB.A(7929));
						builder.Append('%');
						// A one-character result gets a leading '0', so every escape has at least
						// two characters after '%'.
						if (hex.Length == 1) {
							builder.Append('0');
						}
						builder.Append(hex);
					}
				}
			}

            return builder.ToString();
        }

        public static string B(string w)
        {
            SHA256 sha = new SHA256Managed();
            byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(w), 0, Encoding.UTF8.GetByteCount(w));
            StringBuilder builder = new StringBuilder();

            foreach (byte value in hash)
            {
                // SHA-256 gives 32 bytes, and each is padded to two characters, so the result is
                // at least 64 characters long.
                builder.Append(value.ToString(XOB.A(7929)).PadLeft(2, '0'));
            }

            return builder.ToString();
        }

    }
}
