/*
 * Four methods, A through D, each overloaded to take either a message alone or a message plus an
 * Exception, giving eight members in all.
 */
using System;
namespace A
{
	public interface LE
	{
		void A(string message);
		void A(string message, Exception exception);
		void B(string message);
		void B(string message, Exception exception);
		void C(string message);
		void C(string message, Exception exception);
		void D(string message);
		void D(string message, Exception exception);
	}
}
