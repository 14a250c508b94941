using System;
using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// Takes the server's verdict on one purchase: the listeners get YH only when the reply
	/// confirms it; a refusal, an unreadable reply or a failed request gives ZH.
	/// </summary>
	public sealed class OMB : MJB
	{
		private List<NMB> listeners;

		private string productId;

		public OMB(List<NMB> listeners, string productId)
		{
			this.listeners = listeners;
			this.productId = productId;
		}

		public void LD(int code, string message)
		{
			this.Refuse(message);
		}

		public void MD(string message)
		{
			this.Refuse(message);
		}

		public void FB(FJB result)
		{
			bool confirmed;
			try
			{
				confirmed = result.A<PurchaseConfirmation>().confirmed;
			}
			catch (Exception)
			{
				confirmed = false;
			}
			if (!confirmed)
			{
				this.Refuse(XOB.A(41960));
				return;
			}
			foreach (NMB listener in new List<NMB>(this.listeners))
			{
				listener.YH(this.productId);
			}
		}

		private void Refuse(string message)
		{
			foreach (NMB listener in new List<NMB>(this.listeners))
			{
				listener.ZH(this.productId, message);
			}
		}
	}
}
