/*
 * Extends WF with members that take index pairs, an index with a G passed by reference, or an
 * index with x and y; the two H overloads take positions, coordinates and indices as lists, or as
 * arrays with a start and count.
 */
using System.Collections.Generic;
namespace A
{
	public interface YF : WF
	{
		void B(int first, int second);
		void C(int first, int second);
		void D(int index, ref G value);
		void E(int index, float x, float y);
		void F();
		void G();
		void H(List<float> positions, List<float> coordinates, List<int> indices);
		void H(float[] positions, float[] coordinates, int[] indices, int start, int count);
		void I(NF[] values, int count);
		void J();
		void K(SF source);
	}
}
