using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
namespace A
{
	/// <summary>
	/// Writes and reads the value of one field by its type: bool, byte, short, int, long, float,
	/// double and string as they are, an enum as its int, a list as a presence flag, the count and
	/// each element, and an object either as its index in the field's slot (-1 for none) then its
	/// fields, or, when the slot is empty, as a presence flag then its fields.
	/// </summary>
	internal sealed class QCodec : EB
	{
		private Q owner;

		private Type root;

		public QCodec(Q owner, Type root)
		{
			this.owner = owner;
			this.root = root;
		}

		public void A(S field, TB writer, object instance)
		{
			this.Write(field.A(), field.B(), field.E(instance), writer);
		}

		public object B(SB reader, S field)
		{
			return this.Read(field.A(), field.B(), reader);
		}

		/// <summary>
		/// Reads the V id that starts a whole object and throws unless it is the root type's.
		/// </summary>
		public void C(SB reader)
		{
			uint id = (uint) reader.D();
			if (id != Q.A(this.root))
			{
				throw new InvalidDataException("Q: data of type id " + id + " where " + this.root.Name + " (" + Q.A(this.root) + ") was expected");
			}
		}

		private static bool IsList(Type type)
		{
			return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
		}

		private void Write(Type type, Type[] slot, object value, TB writer)
		{
			if (type == typeof(bool))
			{
				writer.A((bool) value);
			}
			else if (type == typeof(byte))
			{
				writer.B((byte) value);
			}
			else if (type == typeof(short))
			{
				writer.C((short) value);
			}
			else if (type == typeof(int))
			{
				writer.D((int) value);
			}
			else if (type == typeof(long))
			{
				writer.E((long) value);
			}
			else if (type == typeof(float))
			{
				writer.F((float) value);
			}
			else if (type == typeof(double))
			{
				writer.G((double) value);
			}
			else if (type == typeof(string))
			{
				writer.H((string) value);
			}
			else if (type.IsEnum)
			{
				writer.D(Convert.ToInt32(value));
			}
			else if (QCodec.IsList(type))
			{
				IList list = (IList) value;
				writer.A(list != null);
				if (list != null)
				{
					writer.D(list.Count);
					Type element = type.GetGenericArguments()[0];
					foreach (object item in list)
					{
						this.Write(element, slot, item, writer);
					}
				}
			}
			else if (slot != null)
			{
				int index = value != null ? Array.IndexOf(slot, value.GetType()) : -1;
				if (value != null && index < 0)
				{
					throw new InvalidDataException("Q: " + value.GetType().Name + " is not in the slot of " + type.Name);
				}
				writer.D(index);
				if (index >= 0)
				{
					this.owner.B(value, writer);
				}
			}
			else
			{
				writer.A(value != null);
				if (value != null)
				{
					this.owner.B(value, writer);
				}
			}
		}

		private object Read(Type type, Type[] slot, SB reader)
		{
			if (type == typeof(bool))
			{
				return reader.A();
			}
			if (type == typeof(byte))
			{
				return reader.B();
			}
			if (type == typeof(short))
			{
				return reader.C();
			}
			if (type == typeof(int))
			{
				return reader.D();
			}
			if (type == typeof(long))
			{
				return reader.E();
			}
			if (type == typeof(float))
			{
				return reader.F();
			}
			if (type == typeof(double))
			{
				return reader.G();
			}
			if (type == typeof(string))
			{
				return reader.H();
			}
			if (type.IsEnum)
			{
				return Enum.ToObject(type, reader.D());
			}
			if (QCodec.IsList(type))
			{
				if (!reader.A())
				{
					return null;
				}
				int count = reader.D();
				IList list = (IList) Activator.CreateInstance(type);
				Type element = type.GetGenericArguments()[0];
				for (int i = 0; i < count; i++)
				{
					list.Add(this.Read(element, slot, reader));
				}
				return list;
			}
			if (slot != null)
			{
				int index = reader.D();
				return index >= 0 ? this.owner.B(reader, slot[index]) : null;
			}
			return reader.A() ? this.owner.B(reader, type) : null;
		}
	}
}
