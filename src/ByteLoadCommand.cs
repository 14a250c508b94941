using System;
namespace A
{
	/// <summary>
	/// Reads a file's bytes from a byte source when run, hands them on, and reports done or
	/// failed, like the folder loader's command.
	/// </summary>
	public sealed class ByteLoadCommand : UD, QH
	{
		private string path;
		private HL source;
		private HG handler;
		public ByteLoadCommand(string path, HL source, HG handler)
		{
			this.path = path;
			this.source = source;
			this.handler = handler;
		}
		public void W()
		{
			try
			{
				handler.J(source.A(path));
			}
			catch (Exception ex)
			{
				gq.D(path, ex);
				FD(new FileLoadMethodEvent(XOB.A(3523), this));
				return;
			}
			FD(new FileLoadMethodEvent(XOB.A(3544), this));
		}
		public string X()
		{
			return path;
		}
		public float Y()
		{
			return 1f;
		}
	}
}
