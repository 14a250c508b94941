/*
 * A delegate for void callbacks that receive a List of YGB products.
 */
using System.Collections.Generic;
namespace A
{
	public delegate void IOB(List<YGB> products);
}
