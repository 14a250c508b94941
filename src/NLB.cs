/*
 * An internal WF extension whose L returns a Unity Mesh and whose M returns a Unity Material.
 */
using UnityEngine;
namespace A
{
	internal interface NLB : WF
	{
		Mesh L();
		Material M();
	}
}
