using System;
using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The catalog file: the items (costumes) a player can own.
	/// </summary>
	[V(1384069152u)]
	public sealed class THB : T
	{
		[R(1), U(new Type[] { typeof(DGB) })]
		public List<DGB> bpx;

		/// <summary>
		/// Set by the loader before the catalog is handed on (DX passes 4); what it counts is not
		/// in the code that reads it today.
		/// </summary>
		private int bpy;

		public Type[][] A()
		{
			return new Type[][]
			{
				null,
				new Type[]
				{
					typeof(DGB)
				}
			};
		}

		public void B(int value)
		{
			this.bpy = value;
		}
	}
}
