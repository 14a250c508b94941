using System;
using System.IO;
namespace A
{
	/// <summary>
	/// Writes and reads one whole object of a given type: its V id, then its fields.
	/// </summary>
	internal sealed class QRoot : BD
	{
		private Q owner;

		private Type type;

		public QRoot(Q owner, Type type)
		{
			this.owner = owner;
			this.type = type;
		}

		public void A(object value, BinaryWriter writer)
		{
			TB output = this.owner.B(writer);
			output.D((int) Q.A(this.type));
			this.owner.B(value, output);
			writer.Flush();
		}

		/// <summary>
		/// Throws when the data starts with another type's id.
		/// </summary>
		public object B(BinaryReader reader)
		{
			SB input = this.owner.A(reader);
			new QCodec(this.owner, this.type).C(input);
			return this.owner.B(input, this.type);
		}
	}
}
