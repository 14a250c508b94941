/*
 * Has read-only name and CF boundingSphere properties; A returns an SAB, C takes a float, and E
 * takes a ZF and a B.
 */
using UnityEngine;
namespace A
{
	public interface QZ
	{
		string name
		{
			get;
		}
		CF boundingSphere
		{
			get;
		}
		SAB A();
		void B();
		void C(float value);
		void D();
		void E(ZF renderer, B transform);
		void F();
	}
}
