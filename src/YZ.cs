/*
 * An internal contract whose A receives a BinaryReader and a VJB target.
 */
using System.IO;
using UnityEngine;
namespace A
{
	internal interface YZ
	{
		void A(BinaryReader reader, VJB target);
	}
}
