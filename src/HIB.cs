using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The billing service over the platform store: KI starts the store with the server address,
	/// the products and the client's id, LI buys, and every store callback goes on to the KIB
	/// listeners (NI as XH with an XHB, OI as WH, YH and ZH as they are). A purchase counts only
	/// when the store reports YH, which the stores do only after the server confirmed it (OMB).
	/// </summary>
	public sealed class HIB : JIB, NMB
	{
		private MMB store;

		private List<KIB> listeners = new List<KIB>();

		public HIB(MMB store)
		{
			this.store = store;
			this.store.OJ(this);
		}

		/// <summary>
		/// Runs on every data load (DX), after the content (OJB) is registered; each run starts the
		/// store again with the store products of the content.
		/// </summary>
		public void KI()
		{
			this.store.RE(QW.C, UG.A<OJB>().BJ().bpv, UG.A<LJB>().AJ(), string.Empty);
		}

		public void LI(string productId)
		{
			this.store.NJ(productId);
		}

		public bool MI()
		{
			return this.store.QJ();
		}

		public void JI(KIB listener)
		{
			this.listeners.Add(listener);
		}

		public void NI(YGB product, string priceText, float price)
		{
			foreach (KIB listener in new List<KIB>(this.listeners))
			{
				listener.XH(new XHB(product, priceText, price));
			}
		}

		public void OI(string message)
		{
			foreach (KIB listener in new List<KIB>(this.listeners))
			{
				listener.WH(message);
			}
		}

		public void YH(string productId)
		{
			foreach (KIB listener in new List<KIB>(this.listeners))
			{
				listener.YH(productId);
			}
		}

		public void ZH(string productId, string message)
		{
			foreach (KIB listener in new List<KIB>(this.listeners))
			{
				listener.ZH(productId, message);
			}
		}
	}
}
