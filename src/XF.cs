/*
 * A returns a WF and C a YF, each from an SF and a name; B also takes position, coordinate and
 * index arrays.
 */
namespace A
{
	public interface XF
	{
		WF A(SF source, string name);
		WF B(float[] positions, float[] coordinates, int[] indices, SF source, string name);
		YF C(SF source, string name);
	}
}
