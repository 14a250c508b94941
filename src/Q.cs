using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace A
{
	/// <summary>
	/// The binary serializer of the R/U/V/T types: A() writes, bzz() reads. A whole object starts with
	/// the V id of its type; then come its R fields in tag order, with the slots of T.A() naming the
	/// element types of lists and the allowed runtime types of interface and abstract fields.
	/// </summary>
	public sealed class Q : O, P, RB, HB, IB
	{
		private QCodec values;

		public Q()
		{
			this.values = new QCodec(this, null);
		}

		public P A()
		{
			return this;
		}

		public O bzz()
		{
			return this;
		}

		public T A<T>(BinaryReader reader)
		{
			return (T) this.A(reader, typeof(T));
		}

		public object A(BinaryReader reader, Type type)
		{
			return new QRoot(this, type).B(reader);
		}

		public void A(object instance, BinaryWriter writer)
		{
			new QRoot(this, instance.GetType()).A(instance, writer);
		}

		public SB A(BinaryReader reader)
		{
			return new QStream(reader);
		}

		public TB B(BinaryWriter writer)
		{
			return new QStream(writer);
		}

		/// <summary>
		/// Reads the fields of a new instance of the type; the constructor does not run when the
		/// type has no parameterless one.
		/// </summary>
		public object B(SB reader, Type type)
		{
			object instance = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null ? Activator.CreateInstance(type, true) : RuntimeHelpers.GetUninitializedObject(type);
			Type[][] slots = ((T) instance).A();
			foreach (FieldInfo info in Q.Fields(type))
			{
				S field = new QField(info, slots, instance);
				field.D(this.values.B(reader, field));
			}
			return instance;
		}

		public void B(object instance, TB writer)
		{
			Type[][] slots = ((T) instance).A();
			foreach (FieldInfo info in Q.Fields(instance.GetType()))
			{
				this.values.A(new QField(info, slots, instance), writer, instance);
			}
		}

		/// <summary>
		/// The V id of the type, or 0 when it has none.
		/// </summary>
		public static uint A(Type type)
		{
			VAttribute id = (VAttribute) Attribute.GetCustomAttribute(type, typeof(VAttribute));
			return id != null ? id.A : 0u;
		}

		private static List<FieldInfo> Fields(Type type)
		{
			List<FieldInfo> fields = new List<FieldInfo>();
			foreach (FieldInfo info in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (info.IsDefined(typeof(RAttribute), false))
				{
					fields.Add(info);
				}
			}
			fields.Sort((FieldInfo x, FieldInfo y) => QField.A(x).CompareTo(QField.A(y)));
			return fields;
		}
	}
}
