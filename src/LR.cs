/*
 * Builds a group of four children in a fixed order: bonusFactorNotificationText (MR),
 * bonusFeverLeft (NR), bonusFeverRight (OR) and coin (PR). Each is stored in a privately set
 * property, built on the same interfacePageContent and given w through its UC before being passed
 * to VJ().A. No handlers are registered here.
 */
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
using A;
using commons.io;
using commons.geom;
namespace A {
    public sealed class LR : OI {
        private MR _bonusFactorNotificationText;
		private NR _bonusFeverLeft;
		private OR _bonusFeverRight;
		private PR _coin;
		public LR( SI w ) : base( w ) {}
		public LR() : base() {}
		public MR bonusFactorNotificationText {
			get {	return this._bonusFactorNotificationText; }
			private set {	this._bonusFactorNotificationText = value; }
		}
		public NR bonusFeverLeft {
			get {	return _bonusFeverLeft; }
			private set {	_bonusFeverLeft = value; 	}
		}
		public OR bonusFeverRight {
			get {	return _bonusFeverRight; }
			private set {	_bonusFeverRight = value; 	}
		}
		public PR coin {
			get {	return _coin; }
			private set {	_coin = value; 	}
		}
		public override OI UC( OK w ) {
			id = 14;
			name = XOB.A(18054);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = YK.A;
				// The first array is {.47,0,.5,0}, with 0 in both slot 1 and slot 3. Only the
				// offsets 85 and 130 separate those slots, 45 apart.
				bounds = new SK(  new float[] {.47f,0f,.5f,0f },  new float[] {0,85,0,130});
			this.VJ( new EJ() );
			bonusFactorNotificationText = new MR(interfacePageContent);
			bonusFactorNotificationText.UC(w);
			VJ().A(bonusFactorNotificationText);
			bonusFeverLeft = new NR(interfacePageContent);
			bonusFeverLeft.UC(w);
			VJ().A(bonusFeverLeft);
			bonusFeverRight = new OR(interfacePageContent);
			bonusFeverRight.UC(w);
			VJ().A(bonusFeverRight);
			coin = new PR(interfacePageContent);
			coin.UC(w);
			VJ().A(coin);
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
