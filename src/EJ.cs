using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Free container: each child is placed by its own bounds in the owner's rect, and drawn in the
	/// order it was added (later children over earlier ones). Values bound by key are kept and
	/// handed to the children's containers, also to children added later.
	/// </summary>
	public class EJ : FJ
	{
		protected readonly List<OI> children = new List<OI>();

		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		protected OI owner;

		public virtual void A(OI item)
		{
			children.Add(item);
			Adopt(item);
		}

		public virtual void B(OI item)
		{
			children.Remove(item);
		}

		public virtual void C(OI item, int index)
		{
			children.Insert(index, item);
			Adopt(item);
		}

		public virtual int D()
		{
			return children.Count;
		}

		public virtual OI E(int index)
		{
			return children[index];
		}

		public int F(OI item)
		{
			for (int i = 0; i < D(); i++)
			{
				if (E(i) == item)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Carries the key to each child (in order); true if one of them handles it.
		/// </summary>
		public bool G(HK key)
		{
			bool handled = false;
			foreach (OI child in Snapshot())
			{
				handled |= child.ccb(key);
			}
			return handled;
		}

		public void H(NI provider)
		{
			foreach (OI child in Snapshot())
			{
				child.ccd(provider);
			}
		}

		/// <summary>
		/// The element with the id in the subtree, or null.
		/// </summary>
		public OI I(int index)
		{
			foreach (OI child in Snapshot())
			{
				OI found = (child.id == index) ? child : child.VJ().I(index);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// The element with the name in the subtree, or null.
		/// </summary>
		public OI I(string name)
		{
			foreach (OI child in Snapshot())
			{
				OI found = (child.name == name) ? child : child.VJ().I(name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>
		/// Draws the children in order in the owner's rect.
		/// </summary>
		public void J(float time, YI state, MI context, KI listener)
		{
			foreach (OI child in Snapshot())
			{
				child.cbz(time, state, listener);
			}
		}

		/// <summary>
		/// Adds the children of the other container.
		/// </summary>
		public void K(FJ other)
		{
			for (int i = 0; i < other.D(); i++)
			{
				A(other.E(i));
			}
		}

		/// <summary>
		/// Sets the element that owns this container (the children's parent).
		/// </summary>
		public void L(OI item)
		{
			owner = item;
			foreach (OI child in Snapshot())
			{
				child.parent = item;
			}
		}

		/// <summary>
		/// Hands the form to the pages hosted below.
		/// </summary>
		public virtual void M(RI visitor)
		{
			foreach (OI child in Snapshot())
			{
				child.VJ().M(visitor);
			}
		}

		public virtual void A(string key, object value)
		{
			values[key] = value;
			foreach (OI child in Snapshot())
			{
				child.VJ().A(key, value);
			}
		}

		/// <summary>
		/// Updates the children in the owner's rect.
		/// </summary>
		internal virtual void cby(float time, MI context, NI provider, bool tick)
		{
			foreach (OI child in Snapshot())
			{
				child.cby(time, context, provider, tick);
			}
		}

		/// <summary>
		/// The children as they are now, so a handler may change the list meanwhile.
		/// </summary>
		protected List<OI> Snapshot()
		{
			List<OI> list = new List<OI>();
			for (int i = 0; i < D(); i++)
			{
				list.Add(E(i));
			}
			return list;
		}

		private void Adopt(OI item)
		{
			item.parent = owner;
			foreach (KeyValuePair<string, object> value in values)
			{
				item.VJ().A(value.Key, value.Value);
			}
		}
	}
}
