using System;
using System.Reflection;
namespace A
{
	/// <summary>
	/// One R field of an object: its type, its slot of T.A() and its name; D sets it on the object it
	/// was made for, E reads it from an instance.
	/// </summary>
	internal sealed class QField : S
	{
		private FieldInfo info;

		private Type[] slot;

		private object target;

		public QField(FieldInfo info, Type[][] slots, object target)
		{
			this.info = info;
			int tag = QField.A(info);
			this.slot = tag < slots.Length ? slots[tag] : null;
			this.target = target;
		}

		public static int A(FieldInfo info)
		{
			return ((RAttribute) Attribute.GetCustomAttribute(info, typeof(RAttribute))).A;
		}

		public Type A()
		{
			return this.info.FieldType;
		}

		public Type[] B()
		{
			return this.slot;
		}

		public string C()
		{
			return this.info.Name;
		}

		public void D(object value)
		{
			this.info.SetValue(this.target, value);
		}

		public object E(object instance)
		{
			return this.info.GetValue(instance);
		}
	}
}
