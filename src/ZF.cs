/*
 * A returns an XF, B returns an LF for an MF kind, C takes a WF and a B with an optional LF, and D
 * takes an NF.
 */
namespace A
{
	public interface ZF
	{
		XF A();
		LF B(MF kind);
		void C(WF item, B transform);
		void C(WF item, B transform, LF layer);
		void D(NF value);
	}
}
