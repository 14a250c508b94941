/*
 * Extends TG; RE takes an id, a YGB product list and two strings, NJ takes an id, OJ and PJ take
 * NMB listeners, and QJ returns a boolean.
 */
using System.Collections.Generic;
namespace A
{
	public interface MMB : TG
	{
		void RE(string id, List<YGB> products, string first, string second);
		void NJ(string id);
		void OJ(NMB listener);
		void PJ(NMB listener);
		bool QJ();
	}
}
