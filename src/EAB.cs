/*
 * Reads a file of named entries: after logging and checking the header, each entry's name and
 * reader go to the handler.
 */
using System;
using System.IO;
namespace A
{
	public sealed class EAB : KE
	{
		private const int Magic = 1346454347;
		private const int Version = 65536;
		private DAB handler;
		public EAB (DAB w)
		{
			this.handler = w;
		}
		public void VJ (string w, BinaryReader x)
		{
			gq.A (XOB.A (24160) + w);
			IL.A (x, 1346454347, EAB.Version, XOB.A (24533));
			int num = x.ReadInt32 ();
			for (int i = 0; i < num; i++) {
				string text = x.ReadString ();
				int num2 = x.ReadInt32 ();
				long position = x.BaseStream.Position;
				this.handler.A (text, x);
				long position2 = x.BaseStream.Position;
				// Whatever the handler leaves unread is skipped: with length 100 and 60 bytes
				// consumed, the stream moves 40 ahead.
				long num3 = (long)num2 - (position2 - position);
				bool flag = num3 > 0L;
				if (flag) {
					x.BaseStream.Seek (num3, SeekOrigin.Current);
				}
			}
		}
	}
}
