using System;
using System.IO;
namespace A
{
	/// <summary>
	/// A server reply body read with Q: the body holds one whole object of the requested type.
	/// Reading the wrong type throws.
	/// </summary>
	public sealed class QReply : FJB
	{
		private byte[] body;

		public QReply(byte[] body)
		{
			this.body = body;
		}

		public object A(Type type)
		{
			return new Q().bzz().A(new BinaryReader(new MemoryStream(this.body)), type);
		}

		public T A<T>()
		{
			return (T) this.A(typeof(T));
		}
	}
}
