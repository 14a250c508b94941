/*
 * Builds a mute toggle (id 6), disabled at first, holding one IR whose visual is a BL. An event
 * registered through AB flips isMuted, sends the new value to the page content's ahr.AG, and swaps
 * the BL's WJ text. VJ(bool) only sets the state and the text, without calling AG.
 */
namespace A
{
	using System;

	public sealed class HR : OI
	{

		public HR(SI parent) : base(parent)
		{
		}

		public HR() : base()
		{
		}

		private bool isMuted;

		private IR muteButtonElement;

		public IR muteButton
		{
			get
			{
				return muteButtonElement;
			}
			private set
			{
				muteButtonElement = value;
			}
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 6;
			name = XOB.A(17594);
			base.enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			base.bounds = new SK(new float[]
			                  {
				0f,
				0.55f,
				0f,
				0.55f
			}, new float[]
			                  {
				0f,
				-30f,
				80f,
				30f
			});
			VJ (new EJ ());
			muteButton = new IR(interfacePageContent);
			muteButton.UC(pageElementInfo);
			VJ().A(muteButton);
			// The method group VJ resolves to the (object, LK) overload, because that is the only
			// overload matching EventHandler<LK>.
			AB(XOB.A(7383), new EventHandler<LK>(VJ));
			FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Throws InvalidCastException if interfacePageContent is not a JQ.IQ.
		/// </summary>
		private JQ.IQ GetPageContent()
		{
			return (JQ.IQ)interfacePageContent;
		}

		public void VJ(object A_1, LK A_2)
		{
			// Example: isMuted starts false, so the first event sets it true, calls AG(true) and
			// sets the XOB.A(17615) text. A second event reverses all three.
			isMuted = !isMuted;
			GetPageContent().ahr.AG(isMuted);
			UpdateMuteIcon();
		}

		public void VJ(bool muted)
		{
			isMuted = muted;
			UpdateMuteIcon();
		}

		/// <summary>
		/// UC must run first, since muteButton is null until then. The cast to BL matches the
		/// visual that IR.UC assigns.
		/// </summary>
		private void UpdateMuteIcon()
		{
			string text;
			if (isMuted)
			{
				text = XOB.A(17615);
			}
			else
			{
				text = XOB.A(17648);
			}
			((BL)muteButton.elementVisual).WJ = text;
		}
	}
}
