/*
 * Builds an overlay (id 10), disabled at first, that holds six notification children and routes
 * updates to them. Each text setter hides its child on string.Empty; otherwise it enables the
 * child and passes the text to VJ().A under a key of its own. The big text and the bonus factor
 * exclude each other: showing big text disables the bonus, and the bonus cannot be enabled while
 * the big text is on.
 */
namespace A
{
	public sealed class JR : OI
	{

		public JR(SI parent) : base(parent)
		{
		}

		public JR() : base()
		{
		}

		private SR notification;

		private TR storingNotification;

		private QR feverModeNotification;

		private LR bonusFactor;

		private KR bigNotification;

		private RR megaCollectible;

		public SR notificationText
		{
			get
			{
				return notification;
			}
			private set
			{
				notification = value;
			}
		}

		public TR storingNotificationText
		{
			get
			{
				return storingNotification;
			}
			private set
			{
				storingNotification = value;
			}
		}

		public QR feverModeNotificationText
		{
			get
			{
				return feverModeNotification;
			}
			private set
			{
				feverModeNotification = value;
			}
		}

		public LR bonusFactorNotification
		{
			get
			{
				return bonusFactor;
			}
			private set
			{
				bonusFactor = value;
			}
		}

		public KR bigNotificationText
		{
			get
			{
				return bigNotification;
			}
			private set
			{
				bigNotification = value;
			}
		}

		public RR megaCollectibleNotification
		{
			get
			{
				return megaCollectible;
			}
			private set
			{
				megaCollectible = value;
			}
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 10;
			name = XOB.A(17679);
			// Nothing in this class changes the overlay's own enabled flag afterwards; only its
			// children's flags change.
			base.enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			base.bounds = new SK(new float[]
			                  {
				0f,
				0f,
				1f,
				1f
			}, new float[4]);
			VJ (new EJ ());
			// Children are created, initialised and added in a fixed order: SR, TR, QR, LR, KR,
			// RR.
			notificationText = new SR(interfacePageContent);
			notificationText.UC(pageElementInfo);
			VJ().A(notificationText);
			storingNotificationText = new TR(interfacePageContent);
			storingNotificationText.UC(pageElementInfo);
			VJ().A(storingNotificationText);
			feverModeNotificationText = new QR(interfacePageContent);
			feverModeNotificationText.UC(pageElementInfo);
			VJ().A(feverModeNotificationText);
			bonusFactorNotification = new LR(interfacePageContent);
			bonusFactorNotification.UC(pageElementInfo);
			VJ().A(bonusFactorNotification);
			bigNotificationText = new KR(interfacePageContent);
			bigNotificationText.UC(pageElementInfo);
			VJ().A(bigNotificationText);
			megaCollectibleNotification = new RR(interfacePageContent);
			megaCollectibleNotification.UC(pageElementInfo);
			VJ().A(megaCollectibleNotification);
			FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Only an exact empty string hides the child. null is not equal to string.Empty, so it
		/// enables the child and is passed on as text; the other text setters behave the same way.
		/// </summary>
		public void VJ(string text)
		{
			if (text == string.Empty)
			{
				notificationText.enabled = false;
			}
			else
			{
				notificationText.enabled = true;
				VJ().A(XOB.A(17706), text);
			}
		}

		/// <summary>
		/// Disables the bonus factor before enabling the big text, so the two are never on
		/// together. Clearing the big text with an empty string does not bring the bonus back; that
		/// waits for the next VJ(int) call.
		/// </summary>
		public void WJ(string text)
		{
			if (text == string.Empty)
			{
				bigNotificationText.enabled = false;
			}
			else
			{
				bonusFactorNotification.enabled = false;
				bigNotificationText.enabled = true;
				VJ().A(XOB.A(17741), text);
			}
		}

		public void XJ(string text)
		{
			if (text == string.Empty)
			{
				feverModeNotificationText.enabled = false;
			}
			else
			{
				feverModeNotificationText.enabled = true;
				VJ().A(XOB.A(17782), text);
			}
		}

		/// <summary>
		/// Sets both bonus fever parts of the LR to the same value, leaving the LR's own enabled
		/// flag as it is.
		/// </summary>
		public void VJ(bool w)
		{
			bonusFactorNotification.bonusFeverRight.enabled = w;
			bonusFactorNotification.bonusFeverLeft.enabled = w;
		}

		/// <summary>
		/// An int argument selects this overload and a float selects VJ(float hp). Example: with
		/// the big text off, a factor of 3 enables the bonus and passes XOB.A(17908) followed by
		/// "3" under key XOB.A(17843). A factor of 0, or big text being on, disables it, while
		/// negative factors are still shown.
		/// </summary>
		public void VJ(int speedBonusFactor)
		{
			if (speedBonusFactor == 0 || ((OI)bigNotificationText).enabled)
			{
				bonusFactorNotification.enabled = false;
			}
			else
			{
				bonusFactorNotification.enabled = true;
				VJ().A(XOB.A(17843), XOB.A(17908) + speedBonusFactor);
			}
		}

		public void YJ(string text)
		{
			if (text == string.Empty)
			{
				storingNotificationText.enabled = false;
			}
			else
			{
				storingNotificationText.enabled = true;
				VJ().A(XOB.A(17913), text);
			}
		}

		/// <summary>
		/// Writes w into slots 0 and 2 and h into slots 1 and 3 of the storing child's SK sf array,
		/// in place, without creating a new SK. The cast throws InvalidCastException if those
		/// bounds are not an SK.
		/// </summary>
		public void VJ(float w, float h)
		{
			SK sK = (SK)((OI)storingNotificationText).bounds;
			sK.sf[0] = w;
			sK.sf[1] = h;
			sK.sf[2] = w;
			sK.sf[3] = h;
		}

		/// <summary>
		/// Passes all three values straight to the RR without changing its enabled flag.
		/// </summary>
		public void VJ(string text, float hp, NF hpGaugeColor)
		{
			megaCollectibleNotification.VJ(text, hp, hpGaugeColor);
		}

		/// <summary>
		/// Zero, negative and NaN values all fail hp &gt; 0, so they disable the RR and forward
		/// nothing. Positive values enable the RR first and then forward.
		/// </summary>
		public void VJ(float hp)
		{
			if (hp > 0)
			{
				((OI)megaCollectibleNotification).enabled = true;
				megaCollectibleNotification.VJ(hp);
			}
			else
			{
				((OI)megaCollectibleNotification).enabled = false;
			}
		}
	}
}
