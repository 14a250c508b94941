namespace A
{
	/// <summary>
	/// Form that shows a page (mw) in the UI environment. It is shown while its owner drives it
	/// with VC; YC prepares the attached page; WJ closes it.
	/// </summary>
	public class RI
	{
		/// <summary>
		/// Layer of a form: A the world background, B the overlay above it.
		/// </summary>
		public enum PI
		{
			A,
			B
		}

		public II ng;

		public SI mw;

		private NK context;

		internal RI.PI placement;

		internal float depth;

		public RI(NK context, RI.PI placement, II atlas)
		{
			this.context = context;
			this.placement = placement;
			ng = atlas;
		}

		public void VJ(SI page)
		{
			mw = page;
			page.nl = this;
		}

		public SI VJ()
		{
			return mw;
		}

		/// <summary>
		/// Hands the form to the pages hosted in the page, prepares the visuals and lays the tree
		/// out once; called again to refresh.
		/// </summary>
		public void YC()
		{
			mw.nk.M(this);
			OI root = mw.A();
			root.ccd(context.B());
			root.cby(0f, context.C(), context.B(), false);
		}

		public void VC(float time)
		{
			context.D(this, time);
		}

		public void WJ()
		{
			context.E(this);
		}

		/// <summary>
		/// Order among the forms of the same layer: a higher one is over a lower one.
		/// </summary>
		public void VJ(float order)
		{
			depth = order;
		}

		internal void cby(float time, MI screen, NI provider)
		{
			OI root = mw.A();
			if (root != null)
			{
				root.cby(time, screen, provider, true);
			}
		}

		internal void cbz(float time, YI target)
		{
			OI root = mw.A();
			if (root != null)
			{
				root.cbz(time, target, null);
			}
		}

		internal OI cca(float x, float y, string eventName)
		{
			OI root = mw.A();
			return (root != null) ? root.cca(x, y, eventName) : null;
		}

		internal void ccb(HK key)
		{
			OI root = mw.A();
			if (root != null)
			{
				root.ccb(key);
			}
		}
	}
}
