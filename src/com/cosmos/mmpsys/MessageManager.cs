/*
 * Converts values to and from a tagged binary form in which each value starts with a type tag
 * string. readValue uses the tag to pick a registered element reader or, failing that, to build an
 * object of a registered type and fill its members by reflection. writeValue handles null, lists
 * and two marker types specially; it uses a registered element writer for known types, writes an
 * enum's name for enums, and otherwise writes selected properties and fields as a count followed
 * by name and value pairs, recursing through writeValue. The static tables are built once and
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using commons.logging;

namespace com.cosmos.mmpsys {

	public sealed class MessageManager : KE {
		
		private static Dictionary<string, BD> messageElementReaders;
		/// <summary>
		/// Keyed by exact runtime type, so subclasses of a registered type do not match.
		/// </summary>
		private static Dictionary<Type, BD> messageElementWriters;
		/// <summary>
		/// The only types readObject can instantiate by tag.
		/// </summary>
		private static Dictionary<string, Type> typeClasses;
		private static MessageReader stdMessageReader;
		
		static MessageManager () {
			messageElementReaders = new Dictionary<string, BD>();
			messageElementWriters = new Dictionary<Type, BD>();
			typeClasses = new Dictionary<string, Type>();
			
			stdMessageReader = new MessageReader();
			
			messageElementReaders.Add(XOB.A(2816), new MessageValueReader());
			messageElementReaders.Add(XOB.A(2831), new MessageFieldValuesReader());
			messageElementReaders.Add(XOB.A(2844), new MessageFieldValueReader());
			messageElementReaders.Add(XOB.A(2857), new MessageFieldValueClassReader());
			messageElementReaders.Add(XOB.A(2886), new MessageFieldValueStructReader());
			messageElementReaders.Add(XOB.A(2897), new MessageFieldValueStaticPositionReader());
			messageElementReaders.Add(XOB.A(2772), new MessageFvbsStringWriter());
			messageElementReaders.Add(XOB.A(2926), new MessageFvbsEnumWriter());
			messageElementReaders.Add(XOB.A(2945), new MessageFvbsUVRectWriter());
			messageElementReaders.Add(XOB.A(2958), new MessageFvbsImageScaleWriter());
			messageElementReaders.Add(XOB.A(2710), new MessageNullValueReader());
			// The list tag resolves to the same stdMessageReader instance that writeValue uses for
			// lists.
			messageElementReaders.Add(XOB.A(2719), stdMessageReader);
			
			messageElementWriters.Add(MessageValueReader.VALUE_TYPE, new MessageValueReader());
			messageElementWriters.Add(MessageFieldValuesReader.VALUE_TYPE, new MessageFieldValuesReader());
			messageElementWriters.Add(MessageFieldValueReader.VALUE_TYPE, new MessageFieldValueReader());
			messageElementWriters.Add(MessageFieldValueClassReader.VALUE_TYPE, new MessageFieldValueClassReader());
			messageElementWriters.Add(MessageFieldValueStructReader.VALUE_TYPE, new MessageFieldValueStructReader());
			messageElementWriters.Add(MessageFieldValueStaticPositionReader.VALUE_TYPE, new MessageFieldValueStaticPositionReader());
			messageElementWriters.Add(MessageFvbsStringWriter.VALUE_TYPE, new MessageFvbsStringWriter());
			messageElementWriters.Add(MessageFvbsEnumWriter.VALUE_TYPE, new MessageFvbsEnumWriter());
			messageElementWriters.Add(MessageFvbsUVRectWriter.VALUE_TYPE, new MessageFvbsUVRectWriter());
			messageElementWriters.Add(MessageFvbsImageScaleWriter.VALUE_TYPE, new MessageFvbsImageScaleWriter());
			
			typeClasses.Add(XOB.A(2979), typeof(BL));
			typeClasses.Add(XOB.A(2996), typeof(ZK));
			typeClasses.Add(XOB.A(3023), typeof(IBB));
			typeClasses.Add(XOB.A(3044), typeof(F));
			typeClasses.Add(XOB.A(3077), typeof(LazyTexture));
			typeClasses.Add(XOB.A(3100), typeof(commons.ui.visual.TextFormattingType));
		}
		public MessageManager () {
		}
		/// <summary>
		/// A registered tag is decoded by its reader. Any other tag is treated as a typeClasses
		/// key, and an unknown one ends in the exception from newBuiltInInstance.
		/// </summary>
		public object readValue (System.IO.BinaryReader reader) {
			string valueType = reader.ReadString();
			BD messageElementReader;
			if (messageElementReaders.TryGetValue(valueType, out messageElementReader)) {
				return messageElementReader.B(reader);
			}
			return readObject(reader, valueType);
		}
		/// <summary>
		/// An enum is complete once its name is read, so only other objects are followed by a field
		/// list.
		/// </summary>
		private object readObject (System.IO.BinaryReader reader, string fullClassName) {
			object obj = newBuiltInInstance(fullClassName, reader);
			if (!obj.GetType().IsEnum) {
				readFieldValues(reader, obj);
			}
			return obj;
		}
		/// <summary>
		/// Reads a count, then name and value pairs. Each value is read before its member is looked
		/// up, so a pair for an unknown member is still consumed and the stream stays aligned. A
		/// failing assignment, such as a type mismatch, is logged and the remaining pairs are still
		/// read.
		/// </summary>
		private void readFieldValues (System.IO.BinaryReader reader, object obj) {
			int fieldNum = reader.ReadInt32();
			for (int i = 0; i < fieldNum; ++i) {
				string fieldName = reader.ReadString();
				object value = readValue(reader);
				try {
					// A field of that name takes precedence; a property is tried only when no
					// field matches.
					if (!setField(obj, fieldName, value) && !setProperty(obj, fieldName, value)) {
						gq.C(XOB.A(2632) + fieldName);
					}
				} catch (Exception ex) {
					gq.D(string.Empty, ex);
				}
			}
		}
		/// <summary>
		/// The lookup includes private and static fields; setting a static field affects the whole
		/// type.
		/// </summary>
		private bool setField (object obj, string fieldName, object value) {
			System.Reflection.FieldInfo field = obj.GetType().GetField(fieldName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
			if (field == null) {
				return false;
			}
			field.SetValue(obj, value);
			return true;
		}
		private bool setProperty (object obj, string fieldName, object value) {
			System.Reflection.PropertyInfo property = obj.GetType().GetProperty(fieldName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
			if (property == null) {
				return false;
			}
			property.SetValue(obj, value, null);
			return true;
		}
		/// <summary>
		/// Any failure here becomes one exception naming the class: an unregistered name, a type
		/// with no public parameterless constructor, or an enum name that does not parse.
		/// </summary>
		private object newBuiltInInstance (string fullClassName, System.IO.BinaryReader reader) {
			try {
				Type classType = typeClasses[fullClassName];
				if (classType.IsEnum) {
					string value = reader.ReadString();
					return Enum.Parse(classType, value);
				}
				System.Reflection.ConstructorInfo constructor = classType.GetConstructor(new Type[] {});
				return constructor.Invoke(new object[] {});
			} catch (Exception) {
				throw new Exception(XOB.A(2665) + fullClassName);
			}
		}
		public void writeValue (object value, System.IO.BinaryWriter writer) {
			if (value == null) {
				writer.Write(XOB.A(2710));
			} else if (value is System.Collections.IList) {
				writer.Write(XOB.A(2719));
				stdMessageReader.A(value, writer);
			} else if (value is IImpulseMessageFactory) {
				// IImpulseMessageFactory and AbstractMessage values are written as a one-entry
				// field list whose single value is the type's full name under the string tag, the
				// same shape readFieldValues reads; their contents are not written.
				writer.Write(XOB.A(2728));
				writer.Write(1);
				writer.Write(XOB.A(2753));
				writer.Write(XOB.A(2772));
				writer.Write(value.GetType().FullName);
			} else if (value is AbstractMessage) {
				writer.Write(XOB.A(2785));
				writer.Write(1);
				writer.Write(XOB.A(2753));
				writer.Write(XOB.A(2772));
				writer.Write(value.GetType().FullName);
			} else {
				Type valueType = value.GetType();
				// The tag is the key readValue resolves: the registered reader's or typeClasses' key.
				writer.Write(tagOf(valueType));
				BD messageElementWriter;
				// Writers are chosen by exact type, so a subclass of a registered type falls
				// through to the enum or object branch.
				if (messageElementWriters.TryGetValue(valueType, out messageElementWriter)) {
					messageElementWriter.A(value, writer);
				} else if (valueType.IsEnum) {
					// Enums are written by name, matching the Enum.Parse in newBuiltInInstance.
					writer.Write(Enum.GetName(valueType, value));
				} else {
					writeObject(writer, value);
				}
			}
		}
		/// <summary>
		/// The tag under which the writer of valueType, or its typeClasses entry, is registered;
		/// any other type goes by its short name, which readValue cannot resolve.
		/// </summary>
		private static string tagOf (Type valueType) {
			BD messageElementWriter;
			if (messageElementWriters.TryGetValue(valueType, out messageElementWriter)) {
				// Matches the writer to a reader by class because the two tables hold separate
				// instances; a string value, for example, finds MessageFvbsStringWriter and
				// returns the tag under which that class is registered for reading.
				foreach (KeyValuePair<string, BD> kvp in messageElementReaders) {
					if (kvp.Value.GetType() == messageElementWriter.GetType()) {
						return kvp.Key;
					}
				}
			}
			foreach (KeyValuePair<string, Type> kvp in typeClasses) {
				if (kvp.Value == valueType) {
					return kvp.Key;
				}
			}
			return valueType.Name;
		}
		/// <summary>
		/// Properties are collected first, then fields. Only members that carry ConvertableClass
		/// are written, because RemoveAll drops every member for which isConvertable returns true,
		/// that is, every member without the attribute. Properties are public instance ones only,
		/// while fields also include non-public and static ones.
		/// </summary>
		public void writeObject (System.IO.BinaryWriter writer, object obj) {
			Dictionary<string, object> fieldValues = new Dictionary<string, object>();

			System.Reflection.PropertyInfo[] propertyArray = obj.GetType().GetProperties();
			List<System.Reflection.PropertyInfo> propertyList = new List<System.Reflection.PropertyInfo>(propertyArray);
			propertyList.RemoveAll(isConvertable);
			foreach (System.Reflection.PropertyInfo property in propertyList) {
				object value = property.GetValue(obj, null);
				// A property and a field with the same name would make Add throw.
				fieldValues.Add(property.Name, value);
			}

			// Static fields are included here, and readFieldValues restores them too.
			System.Reflection.FieldInfo[] fieldInfoArray = obj.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
			List<System.Reflection.FieldInfo> fieldInfoList = new List<System.Reflection.FieldInfo>(fieldInfoArray);
			fieldInfoList.RemoveAll(isConvertable);
			foreach (System.Reflection.FieldInfo fieldInfo in fieldInfoList) {
				object value = fieldInfo.GetValue(obj);
				fieldValues.Add(fieldInfo.Name, value);
			}
			
			// The count is written after collection, so it equals the number of pairs that follow.
			writer.Write(fieldValues.Count);
			foreach (KeyValuePair<string, object> kvp in fieldValues) {
				writer.Write(kvp.Key);
				writeValue(kvp.Value, writer);
			}
		}
		/// <summary>
		/// True when the attribute is absent; used as the removal test.
		/// </summary>
		private bool isConvertable (System.Reflection.PropertyInfo property) {
			return property.GetCustomAttributes(typeof(ConvertableClass), false).Length == 0;
		}
		private bool isConvertable (System.Reflection.FieldInfo fieldInfo) {
			return fieldInfo.GetCustomAttributes(typeof(ConvertableClass), false).Length == 0;
		}
	}
}
