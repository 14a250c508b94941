using System;
namespace A
{
	/// <summary>
	/// Tags a field that Q writes and reads; the tags set the order of the fields in the data, and
	/// slot A of T.A() describes the field tagged A.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RAttribute : Attribute
	{
		public readonly int A;

		public RAttribute(int tag)
		{
			this.A = tag;
		}
	}
}
