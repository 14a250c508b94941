using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The store where no billing exists (desktop players): it is never available, every start
	/// reports it unavailable and every purchase fails. Nothing is ever granted.
	/// </summary>
	public class KMB : KE, MMB
	{
		private List<NMB> listeners = new List<NMB>();

		public KMB()
		{
		}

		public void RE(string serviceUrl, List<YGB> products, string userId, string clientToken)
		{
			foreach (NMB listener in new List<NMB>(this.listeners))
			{
				listener.OI(XOB.A(41545));
			}
		}

		public void NJ(string productId)
		{
			gq.C("Purchase of " + productId + " refused: the store is unavailable");
			foreach (NMB listener in new List<NMB>(this.listeners))
			{
				listener.ZH(productId, XOB.A(41545));
			}
		}

		public void OJ(NMB listener)
		{
			this.listeners.Add(listener);
		}

		public void PJ(NMB listener)
		{
			this.listeners.Remove(listener);
		}

		public bool QJ()
		{
			return false;
		}
	}
}
