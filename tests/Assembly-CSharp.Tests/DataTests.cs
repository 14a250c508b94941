using System;
using System.IO;
using A;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Checks that the game's encrypted storage writes into the PlayerPrefs file, so a fresh load
	/// of that file gives back the bytes, the expiry date and the string, and that neither key nor
	/// value can be read in the file.
	/// </summary>
	public class DataTests
	{
		[Fact]
		public void StorageKeepsEncryptedValuesAcrossANewPlayerPrefsLoad()
		{
			string old = Application.persistentDataPath;
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "data-tests-" + Guid.NewGuid().ToString("N"));
			try
			{
				// All 256 byte values, 0 to 255, so the round trip covers every possible byte.
				byte[] bytes = new byte[256];
				for (int i = 0; i < bytes.Length; i++)
				{
					bytes[i] = (byte) i;
				}
				JX file = DX.aow[0];
				ZG storage = new SG(new HMB());
				Assert.Null(file.cdd(storage));
				Assert.True(new OX(storage).A() < DateTime.Now);
				file.A(bytes, storage);
				DateTime expiry = new DateTime(2030, 1, 2, 3, 4, 5);
				new OX(storage).A(expiry);
				storage.IC(XOB.A(23147), XOB.A(23204));

				// Load drops the values held in memory and rereads PlayerPrefs.bin, so the asserts
				// after it pass only if the storage saved to the file.
				PlayerPrefs.Load();
				storage = new SG(new HMB());
				Assert.Equal(bytes, file.cdd(storage));
				Assert.True(file.A(storage));
				Assert.Equal(expiry, new OX(storage).A());
				Assert.Equal(XOB.A(23204), storage.JC(XOB.A(23147)));
				// Neither keys nor values are kept in the clear.
				Assert.False(PlayerPrefs.HasKey(XOB.A(23147)));
				string saved = File.ReadAllText(Path.Combine(Application.persistentDataPath, "PlayerPrefs.bin"));
				Assert.DoesNotContain(XOB.A(23204), saved);

				file.cde(storage);
				PlayerPrefs.Load();
				Assert.Null(file.cdd(new SG(new HMB())));
			}
			finally
			{
				Application.persistentDataPath = old;
				// Restores the shared static path and reloads, so later tests do not see this
				// temporary file.
				PlayerPrefs.Load();
			}
		}
	}
}
