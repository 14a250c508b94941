/*
 * Material description stored as a dictionary of property values. Every setter records a value and
 * recomputes a cached hash. Equality compares only those hashes. The constructor fills defaults:
 * no texture, color or transform, opaque, depth writes on, ZTest LEqual, no culling, no lighting
 * and alpha test Off. AlphaCutoff and the blend factors stay absent until set. Getters treat a
 * missing entry and a null value alike.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class VF
	{
		public enum AlphaTestMode
		{
			Less,
			Greater,
			LEqual,
			GEqual,
			Equal,
			NotEqual,
			Always,
			Never,
			Off
		}
		public enum BlendFactor
		{
			One,
			Zero,
			SrcColor,
			SrcAlpha,
			DstColor,
			OneMinusSrcColor,
			OneMinusSrcAlpha,
			OneMinusDstColor,
			OneMinusDstAlpha
		}
		public enum CullMode
		{
			Off,
			Front,
			Back
		}
		private enum Property
		{
			Texture,
			Color,
			TextureTransform,
			Transparent,
			DepthWrite,
			ZTest,
			Cull,
			Lighting,
			AlphaTest,
			AlphaCutoff,
			SourceBlend,
			DestinationBlend
		}
		public enum ZTestType
		{
			Less,
			Greater,
			LEqual,
			GEqual,
			Equal,
			NotEqual,
			Always
		}
		private string name;
		private int hashCode;
		/// <summary>
		/// A property set to null still counts as an entry and adds to the hash. A property never
		/// set adds nothing.
		/// </summary>
		private Dictionary<VF.Property, object> properties = new Dictionary<VF.Property, object>();
		public VF(string name)
		{
			this.name = name;
			Set(VF.Property.Texture, null);
			Set(VF.Property.Color, null);
			Set(VF.Property.TextureTransform, null);
			Set(VF.Property.Transparent, false);
			Set(VF.Property.DepthWrite, true);
			Set(VF.Property.ZTest, VF.ZTestType.LEqual);
			Set(VF.Property.Cull, VF.CullMode.Off);
			Set(VF.Property.Lighting, false);
			Set(VF.Property.AlphaTest, VF.AlphaTestMode.Off);
			UpdateHashCode();
		}
		public string A()
		{
			return name;
		}
		public void A(LG texture)
		{
			Set(VF.Property.Texture, texture);
		}
		public void A(NF color)
		{
			Set(VF.Property.Color, color);
		}
		public void A(B transform)
		{
			Set(VF.Property.TextureTransform, transform);
		}
		public void A(bool transparent)
		{
			Set(VF.Property.Transparent, transparent);
		}
		public void B(bool depthWrite)
		{
			Set(VF.Property.DepthWrite, depthWrite);
		}
		public void A(VF.ZTestType zTest)
		{
			Set(VF.Property.ZTest, zTest);
		}
		public void A(VF.CullMode cullMode)
		{
			Set(VF.Property.Cull, cullMode);
		}
		public void C(bool lighting)
		{
			Set(VF.Property.Lighting, lighting);
		}
		public void A(VF.AlphaTestMode alphaTestMode)
		{
			Set(VF.Property.AlphaTest, alphaTestMode);
		}
		public void A(float alphaCutoff)
		{
			Set(VF.Property.AlphaCutoff, alphaCutoff);
		}
		public void A(VF.BlendFactor source, VF.BlendFactor destination)
		{
			Set(VF.Property.SourceBlend, source);
			Set(VF.Property.DestinationBlend, destination);
		}
		private void Set(VF.Property property, object value)
		{
			// All mutation goes through this method, which keeps hashCode in step with the
			// properties. Setting an existing value again leaves the hash unchanged.
			properties[property] = value;
			UpdateHashCode();
		}
		public bool caz()
		{
			return GetBool(VF.Property.Transparent);
		}
		public NF cba()
		{
			return (NF) Get(VF.Property.Color);
		}
		public B cbb()
		{
			// When no transform was set, the getter falls back to B.A() instead of returning null.
			if (C())
			{
				return (B) Get(VF.Property.TextureTransform);
			}
			return global::A.B.A();
		}
		public bool B()
		{
			return cba() != null;
		}
		public bool C()
		{
			return Get(VF.Property.TextureTransform) != null;
		}
		public bool D()
		{
			return GetBool(VF.Property.DepthWrite);
		}
		public VF.ZTestType cbc()
		{
			object value = Get(VF.Property.ZTest);
			if (value != null)
			{
				return (VF.ZTestType) value;
			}
			return VF.ZTestType.LEqual;
		}
		public VF.CullMode cbd()
		{
			object value = Get(VF.Property.Cull);
			if (value != null)
			{
				return (VF.CullMode) value;
			}
			return VF.CullMode.Off;
		}
		public bool E()
		{
			return GetBool(VF.Property.Lighting);
		}
		public VF.AlphaTestMode cbe()
		{
			// This unboxes directly. It relies on the constructor always storing AlphaTest.
			return (VF.AlphaTestMode) Get(VF.Property.AlphaTest);
		}
		public float cbf()
		{
			// Returns 0 when no cutoff was ever set.
			return GetFloat(VF.Property.AlphaCutoff);
		}
		public VF.BlendFactor? cbg()
		{
			// Returns null until the blend pair is set, because A(source, destination) is the only
			// setter.
			return (VF.BlendFactor?) Get(VF.Property.SourceBlend);
		}
		public VF.BlendFactor? cbj()
		{
			return (VF.BlendFactor?) Get(VF.Property.DestinationBlend);
		}
		private bool GetBool(VF.Property property)
		{
			object value = Get(property);
			return value != null && (bool) value;
		}
		private float GetFloat(VF.Property property)
		{
			object value = Get(property);
			if (value != null)
			{
				return (float) value;
			}
			return 0f;
		}
		private object Get(VF.Property property)
		{
			object value;
			if (properties.TryGetValue(property, out value))
			{
				return value;
			}
			return null;
		}
		private void UpdateHashCode()
		{
			int hash = 1;
			// The hash starts as 31 times the name's hash plus 1, and each entry folds in its key
			// and then its value. Example: with only Texture=null stored, the result is
			// 31*31*(31*h+1), since Texture hashes to 0. The result depends on the order the
			// dictionary enumerates its entries.
			hash = 31 * name.GetHashCode() + hash;
			foreach (KeyValuePair<VF.Property, object> entry in properties)
			{
				VF.Property key = entry.Key;
				object value = entry.Value;
				hash = 31 * hash + key.GetHashCode();
				int valueHash = ((value != null) ? value.GetHashCode() : 0);
				hash = 31 * hash + valueHash;
			}
			hashCode = hash;
		}
		public override int GetHashCode()
		{
			return hashCode;
		}
		public bool A(VF other)
		{
			if (object.ReferenceEquals(null, other))
			{
				return false;
			}
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			// Two materials count as equal whenever their cached hashes match. Names and property
			// values are not compared directly.
			return hashCode == other.hashCode;
		}
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				return false;
			}
			if (object.ReferenceEquals(this, obj))
			{
				return true;
			}
			// An exact type check, so only VF instances can compare equal.
			if (obj.GetType() != typeof(VF))
			{
				return false;
			}
			return A((VF) obj);
		}
		public static VF cbi(LG texture)
		{
			// The name comes from the texture's ToString, which for an FG is its path.
			VF material = new VF(texture.ToString());
			material.Set(VF.Property.Texture, texture);
			return material;
		}
		public LG cbh()
		{
			return (LG) Get(VF.Property.Texture);
		}
		public override string ToString()
		{
			string text = name;
			foreach (KeyValuePair<VF.Property, object> entry in properties)
			{
				string prefix = text;
				text = prefix + entry.Key + "=" + entry.Value + ", ";
			}
			return text + "hash_code=" + GetHashCode();
		}
	}
}
