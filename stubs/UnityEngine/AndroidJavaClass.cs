// Stand-in for the Unity engine (not Unity): a Java class of the Android player. There is no Java
// side here; the class name and every static call are kept so a test can read what was sent.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AndroidJavaClass
	{
		/// <summary>Each static call made: class name, method name and arguments.</summary>
		public static readonly List<object[]> calls = new List<object[]>();
		private readonly string className;

		public AndroidJavaClass(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			calls.Add(new object[] { className, methodName, args });
		}
	}
}
