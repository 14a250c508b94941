using System;
namespace A
{
	/// <summary>
	/// The id of a type that Q writes as a whole; it is written first and checked when read.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class VAttribute : Attribute
	{
		public readonly uint A;

		public VAttribute(uint id)
		{
			this.A = id;
		}
	}
}
