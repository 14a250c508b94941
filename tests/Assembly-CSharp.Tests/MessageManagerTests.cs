/*
 * Checks that MessageManager writes values to a binary stream and reads them back unchanged, and
 * that reading an unrecognised type tag throws an exception whose message names that tag.
 * RoundTrip writes with one MessageManager and reads with a separate new one, so reading relies
 * only on the bytes that were written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using A;
using com.cosmos.mmpsys;
using commons.ui.visual;
using Xunit;

namespace Tests
{
	public class MessageManagerTests
	{
		/// <summary>
		/// Serialises value, rewinds the same stream and deserialises it, returning what was read.
		/// </summary>
		private static object RoundTrip(object value)
		{
			MemoryStream stream = new MemoryStream();
			new MessageManager().writeValue(value, new BinaryWriter(stream));
			stream.Position = 0;
			BinaryReader reader = new BinaryReader(stream);
			object read = new MessageManager().readValue(reader);
			// The reader must stop exactly where the writer stopped; leftover or missing bytes
			// would mean the two sides disagree on a value's layout.
			Assert.Equal(stream.Length, stream.Position);
			return read;
		}

		[Fact]
		public void UiValuesReadBackAsWritten()
		{
			SK position = (SK)RoundTrip(new SK(new float[] { 0f, 0.5f, 1f, 1f }, new float[] { 2f, -3f, 0f, 4f }));
			Assert.Equal(new float[] { 0f, 0.5f, 1f, 1f }, position.se);
			Assert.Equal(new float[] { 2f, -3f, 0f, 4f }, position.sf);

			EK align = (EK)RoundTrip(new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.TOP));
			Assert.Equal(EK.HorizontalAlign.RIGHT, align.horizontalAlign);
			Assert.Equal(EK.VerticalAlign.TOP, align.verticalAlign);

			ZK text = (ZK)RoundTrip(new ZK(XOB.A(13824), new EK(EK.HorizontalAlign.LEFT, EK.VerticalAlign.BOTTOM), XOB.A(13474), 24, new FK(NF.B), TextFormattingType.BREAK_LINES));
			// The height is not given to the constructor; it is expected back as the size 24
			// scaled by I.bx.
			Assert.Equal(new object[] { XOB.A(13824), EK.HorizontalAlign.LEFT, EK.VerticalAlign.BOTTOM, XOB.A(13474), 24, TextFormattingType.BREAK_LINES, 24 * I.bx },
				new object[] { text.text, text.align.horizontalAlign, text.align.verticalAlign, text.DI, text.XJ, text.EB, text.height });

			// Covers a boxed int, a null element, an F value and a nested list inside one list.
			List<object> list = (List<object>)RoundTrip(new List<object> { 7, null, new F(1f, 2f), new List<object> { true } });
			Assert.Equal(7, list[0]);
			Assert.Null(list[1]);
			Assert.Equal(new F(1f, 2f), list[2]);
			Assert.Equal(new List<object> { true }, list[3]);

			Assert.Null(RoundTrip(null));
		}

		[Fact]
		public void UnknownTagFailsNamingIt()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// A tag string readValue has no case for, followed by a zero int.
			writer.Write("Unknown");
			writer.Write(0);
			stream.Position = 0;
			Exception ex = Assert.Throws<Exception>(() => new MessageManager().readValue(new BinaryReader(stream)));
			// The message is a fixed prefix followed by the tag as read, here "Unknown".
			Assert.Equal(XOB.A(2665) + "Unknown", ex.Message);
		}
	}
}
