using System;
namespace A
{
	/// <summary>
	/// Lists the element type of a list field, or the runtime types an interface or abstract field
	/// may hold; the same list as the field's slot of T.A().
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class UAttribute : Attribute
	{
		public readonly Type[] A;

		public UAttribute(Type[] types)
		{
			this.A = types;
		}
	}
}
