/*
 * Loads an asset by a name with one digit: the first digit found is replaced by a fixed string for
 * the lookup, and when the digit differs from that string, RB maps it back before the PF goes to
 * the target with the given value. VJ(XF, UJB) or ND must run first to supply resources.
 */
using System;
namespace A
{
	public sealed class GAB : WFB
	{
		private HAB target;
		private XF meshFactory;
		private UJB resources;
		private NF filter;
		public GAB (HAB w, NF x)
		{
			this.target = w;
			this.filter = x;
		}
		public void VJ (XF w, UJB x)
		{
			this.meshFactory = w;
			this.resources = x;
		}
		public void ND (VFB w)
		{
			this.VJ (w.cft (), w.cfu ());
		}
		public void VJ (string w, float x)
		{
			string text = this.GetDigit (w);
			// Replace changes every occurrence of that digit character, not only the first.
			string name = w.Replace (text, XOB.A (24540));
			LG lg = this.resources.bsm.AK (name);
			PF pF = this.resources.chb ().V (lg);
			pF.MB (false);
			pF.OB (false);
			bool flag = !text.Equals (XOB.A (24540));
			if (flag) {
				pF.RB (XOB.A (24540), text, this.resources.bsm.VJ ());
			}
			this.target.VJ (pF, x);
		}
		private string GetDigit (string w)
		{
			char[] anyOf = new char[] {
				'0',
				'1',
				'2',
				'3',
				'4',
				'5',
				'6',
				'7',
				'8',
				'9'
			};
			// w must contain a digit; otherwise IndexOfAny returns -1 and Substring throws
			// ArgumentOutOfRangeException.
			int startIndex = w.IndexOfAny (anyOf);
			string result = w.Substring (startIndex, 1);
			return result;
		}
	}
}
