using System;
using System.Collections.Generic;
using com.cosmos.mmpsys;

namespace A
{
	/// <summary>
	/// Element of a page. UC builds it (and its children, through the container set with VJ(FJ));
	/// the form that shows its page updates, lays out, draws it and sends it input. Events are
	/// typed and named: a handler added with AB runs only for events of its type and name.
	/// </summary>
	public class OI : UD
	{
		public int id;

		public string name;

		/// <summary>
		/// Takes part in layout, drawing and input. A disabled element still gets WC and AJ.
		/// </summary>
		public bool enabled = true;

		/// <summary>
		/// Takes input; cleared while a panel is closing.
		/// </summary>
		public bool C = true;

		public bool clipChildren;

		public NF color = new NF();

		public AL elementVisual;

		public ZI bounds;

		/// <summary>
		/// The list item a CJ copy is bound to.
		/// </summary>
		public object data;

		private SI page;

		private OI parentElement;

		private FJ container = new EJ();

		private readonly Dictionary<string, UK> animations = new Dictionary<string, UK>();

		private UK animation;

		private Action onAnimationEnd;

		private MI rect;

		private NI provider;

		public OI()
		{
		}

		public OI(SI page)
		{
			this.page = page;
		}

		public SI interfacePageContent
		{
			get { return page; }
		}

		public OI parent
		{
			get { return parentElement; }
			internal set { parentElement = value; }
		}

		/// <summary>
		/// Builds the element with the context; returns itself.
		/// </summary>
		public virtual OI UC(OK context)
		{
			return this;
		}

		/// <summary>
		/// Called on each update of the form, also while the element is disabled.
		/// </summary>
		public virtual void WC(float time)
		{
		}

		public void VJ(FJ children)
		{
			container = children;
			container.L(this);
		}

		public FJ VJ()
		{
			return container;
		}

		/// <summary>
		/// Registers an animation under a name, for cbx.
		/// </summary>
		public void VJ(string name, UK animation)
		{
			animations[name] = animation;
		}

		public void VJ(UK animation)
		{
			WJ(animation, null);
		}

		/// <summary>
		/// Plays the animation from its start; onEnd (may be null) runs when it ends. An animation
		/// started before this one is replaced, and its end action dropped.
		/// </summary>
		public void WJ(UK animation, Action onEnd)
		{
			this.animation = animation;
			onAnimationEnd = onEnd;
			animation.cby();
		}

		/// <summary>
		/// The animation registered under the name, or null.
		/// </summary>
		public UK cbx(string name)
		{
			UK found;
			animations.TryGetValue(name, out found);
			return found;
		}

		/// <summary>
		/// A new element of the same class on the same page, built with the context.
		/// </summary>
		public OI VJ(OK context)
		{
			OI copy = (OI)Activator.CreateInstance(GetType(), true);
			copy.page = page;
			return copy.UC(context);
		}

		/// <summary>
		/// Size of the element: its laid-out rect, or before any layout the natural size of its
		/// visual.
		/// </summary>
		public FL ZC()
		{
			if (rect != null)
			{
				return rect.mh;
			}
			return elementVisual.ZC(provider);
		}

		/// <summary>
		/// Update of one frame (tick): WC and the AJ event, then (if enabled) the layout in the
		/// parent rect, the running animation, and the children. Without tick only the layout.
		/// </summary>
		internal void cby(float time, MI parentRect, NI resources, bool tick)
		{
			if (tick)
			{
				WC(time);
				string updateName = XOB.A(7118);
				if (hasMessageChainListener(updateName))
				{
					FD(new AJ(updateName));
				}
			}
			if (!enabled)
			{
				return;
			}
			provider = resources;
			MI area = parentRect;
			if (bounds != null)
			{
				bounds.C(elementVisual);
				bounds.A(time, parentRect, resources);
				area = bounds.B();
			}
			if (animation != null)
			{
				area = animation.A(area, time);
				if (!animation.ccn() && onAnimationEnd != null)
				{
					Action end = onAnimationEnd;
					onAnimationEnd = null;
					end();
				}
			}
			rect = area;
			((EJ)container).cby(time, rect, resources, tick);
		}

		/// <summary>
		/// Draws the visual in the element's rect, then the children (clipped to the rect when
		/// clipChildren is set).
		/// </summary>
		internal void cbz(float time, YI target, KI clip)
		{
			if (!enabled || rect == null)
			{
				return;
			}
			if (elementVisual != null)
			{
				elementVisual.VC(target, rect, color, clip);
			}
			container.J(time, target, rect, clipChildren ? new KI(rect) : clip);
		}

		/// <summary>
		/// The topmost enabled element at the point, in this element's subtree, that has a
		/// handler for the event name; null if none.
		/// </summary>
		internal OI cca(float x, float y, string eventName)
		{
			if (!enabled || !C || rect == null)
			{
				return null;
			}
			bool inside = x >= rect.mg.at && y >= rect.mg.au && x < rect.mg.at + rect.mh.A && y < rect.mg.au + rect.mh.B;
			if (clipChildren && !inside)
			{
				return null;
			}
			for (int i = container.D() - 1; i >= 0; i--)
			{
				OI hit = container.E(i).cca(x, y, eventName);
				if (hit != null)
				{
					return hit;
				}
			}
			return (inside && hasMessageChainListener(eventName)) ? this : null;
		}

		/// <summary>
		/// Fires KK with the key on this element, then carries the key down to the children.
		/// Returns whether an element of the subtree handles KK.
		/// </summary>
		internal bool ccb(HK key)
		{
			if (!enabled)
			{
				return false;
			}
			string keyName = XOB.A(7362);
			bool handled = hasMessageChainListener(keyName);
			if (handled)
			{
				FD(new KK(keyName, key.A));
			}
			return container.G(key) || handled;
		}

		/// <summary>
		/// Prepares the visuals of the subtree with the resources.
		/// </summary>
		internal void ccd(NI resources)
		{
			provider = resources;
			if (elementVisual != null)
			{
				elementVisual.YC(resources);
			}
			container.H(resources);
		}
	}
}
