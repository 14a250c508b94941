/*
 * Two A overloads take a BinaryReader: the generic one returns T, and the other takes a Type and
 * returns object.
 */
using System;
using System.IO;
namespace A
{
	public interface O
	{
		T A<T>(BinaryReader reader);
		object A(BinaryReader reader, Type type);
	}
}
