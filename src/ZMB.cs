/*
 * Extends TG; OJ and PJ each take a UMB listener keyed either by string name or by Type, and their
 * string-keyed overloads carry Obsolete so calls warn; N takes a JNB and TJ takes a name.
 */
using System;
namespace A
{
	public interface ZMB : TG
	{
		void N(JNB item);
		[Obsolete("should use communication with clos and so registering listener with type")]
		void OJ(string name, UMB listener);
		void OJ(Type type, UMB listener);
		[Obsolete("should use communication with clos and so registering listener with type")]
		void PJ(string name, UMB listener);
		void PJ(Type type, UMB listener);
		void TJ(string name);
	}
}
