/*
 * Builds the inventory panel and its whole subtree in one UC pass. The subtree holds the title
 * (QS), the item list (FS), a bonus wrapper around an ES, a nested item-container tree built by
 * the Create helpers, and the top-right close button (RS). The three typed children are kept in
 * properties so ZR can reach inventoryTitle and inventoryItemsList. The helper-built elements
 * exist only as children. A KK event whose rp equals default(YD) is routed to the page's cct.
 */
using commons.geom;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using System;
using UnityEngine;
using A;
namespace A {
    public sealed class DS : OI {
        private QS _inventoryTitle;
		private FS _inventoryItemsList;
		private RS _topRightCloseButton;
		public DS( SI w ) : base( w ) {}
		public DS() : base() {}
		/// <summary>
		/// The setters are private and run only inside UC, so all three properties hold their
		/// defaults until UC has run.
		/// </summary>
		public QS inventoryTitle {
			get {	return _inventoryTitle; }
			private set {	this._inventoryTitle = value; }
		}
		public FS inventoryItemsList {
			get {	return this._inventoryItemsList; }
			private set {	_inventoryItemsList = value; }
		}
		public RS topRightCloseButton {
			get {	return _topRightCloseButton; }
			private set {	this._topRightCloseButton = value; }
		}
		/// <summary>
		/// Children go to VJ().A in this order: title, item list, bonus, item containers, close
		/// button. Each typed child is stored in its property before its UC call, and w is
		/// forwarded to every UC and helper.
		/// </summary>
		public override OI UC( OK w ) {
			id = 2;
			name = XOB.A(16135);
			base.enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = YK.A;
				// The first array holds 0.56 in both slot 1 and slot 3. The second array puts -86
				// and 86 in those slots, so the two differ only by their offsets, 172 apart.
				base.bounds = new SK(  new float[] {0,0.56f,1,0.56f },  new float[] {0,-86,0,86});
			this.VJ( new EJ() );
			inventoryTitle = new QS(interfacePageContent);
			inventoryTitle.UC(w);
			VJ().A(inventoryTitle);
			inventoryItemsList = new FS(interfacePageContent);
			inventoryItemsList.UC(w);
			VJ().A(inventoryItemsList);
			VJ().A(this.CreateBonus( w ));
			VJ().A(this.CreateItemContainers( w ));
			topRightCloseButton = new RS(interfacePageContent);
			topRightCloseButton.UC(w);
			VJ().A(topRightCloseButton);
			// Binds the KK overload of VJ. The filter on e.rp lives in that handler, not here.
			this.AB<KK>( XOB.A(7362) ,new EventHandler<KK> ( this.VJ ) );
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
		/// <summary>
		/// Wraps a single ES in an element with id 18.
		/// </summary>
		private OI CreateBonus( OK w )
					{
			OI bonus = new OI(interfacePageContent);
			bonus.id = 18;
			bonus.name = "";
			bonus.enabled = true;
			bonus.clipChildren = false;
			bonus.color = new NF(1f,1f,1f,1f);
			bonus.elementVisual = new BL(CM.EI(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(2,2));
				bonus.bounds = new SK(  new float[] {0f,0f,1f,1f },  new float[] {1,0,0,0});
			bonus.VJ( new EJ() );
			// ES.UC returns the ES itself, so its result can be passed straight to A.
			bonus.VJ().A(new ES(interfacePageContent).UC(w));
			return bonus;
			}
		private OI CreateItemContainers( OK w )
					{
			// Holder with id 21 for one container tree; its only child comes from
			// CreateItemContainer03.
			OI itemContainers = new OI(interfacePageContent);
			itemContainers.id = 21;
			itemContainers.name = "";
			itemContainers.enabled = true;
			itemContainers.clipChildren = false;
			itemContainers.color = new NF(1f,1f,1f,1f);
			itemContainers.elementVisual = new BL(CM.PJ(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				// QK is handed this element's own elementVisual, so elementVisual has to be
				// assigned before bounds, as here. Swapping the two lines would pass the previous
				// visual.
				itemContainers.bounds = new QK(itemContainers.elementVisual
								,new RK(.5f,1f,0,0)
								,new RK(.5f,.5f,0,12));
			itemContainers.VJ( new EJ() );
			itemContainers.VJ().A(this.CreateItemContainer03( w ));
			return itemContainers;
			}
		/// <summary>
		/// Holds three siblings, passed to A in this order: tabName, the tab03Right group and the
		/// tab0Right03 group. Ids run from 22 to 29 through this subtree in creation order.
		/// </summary>
		private OI CreateItemContainer03( OK w )
					{
			OI itemContainer03 = new OI(interfacePageContent);
			itemContainer03.id = 22;
			itemContainer03.name = "";
			itemContainer03.enabled = true;
			itemContainer03.clipChildren = false;
			itemContainer03.color = new NF(1f,0f,1f,1f);
			itemContainer03.elementVisual = YK.A;
				itemContainer03.bounds = new SK(  new float[] {0f,0f,1f,1f },  new float[] {10,5,-10,-5});
			itemContainer03.VJ( new EJ() );
			itemContainer03.VJ().A(this.CreateTabName( w ));
			itemContainer03.VJ().A(this.CreateTab03Right( w ));
			itemContainer03.VJ().A(this.CreateTab0Right03(w));
			return itemContainer03;
			}

		private OI CreateTabName( OK w )
					{
			OI tabName = new OI(interfacePageContent);
			tabName.id = 23;
			tabName.name = "";
			tabName.enabled = true;
			tabName.clipChildren = false;
			tabName.color = new NF(1,.93333334f,.68235296f,1);
			tabName.elementVisual = new ZK(XOB.A(18769),new EK(EK.HorizontalAlign.HCENTER,EK.VerticalAlign.VCENTER),XOB.A(14381),24,null,commons.ui.visual.TextFormattingType.NONE);
				// The first and third values of tabName, tab03Right and tab0Right03 chain 0 to
				// .33, .33 to .7 and .7 to 1. Each span starts where the previous one ends, so
				// moving a boundary means editing both neighbours. The widths come to .33, .37 and
				// .30.
				tabName.bounds = new SK(  new float[] {0f,0f,.33f,1f },  new float[] {0,-2,0,0});
			return tabName;
			}
		/// <summary>
		/// Groups an icon and a text, in that order, under the middle span.
		/// </summary>
		private OI CreateTab03Right( OK w )
					{
			OI tab03Right = new OI(interfacePageContent);
			tab03Right.id = 24;
			tab03Right.name = "";
			tab03Right.enabled = true;
			tab03Right.clipChildren = false;
			tab03Right.color = new NF(0f,0f,1f,1f);
			tab03Right.elementVisual = YK.A;
				tab03Right.bounds = new SK(  new float[] {.33f,0f,.7f,1f },  new float[4]);
			tab03Right.VJ( new EJ() );
			tab03Right.VJ().A(this.CreateTab03Icon( w ));
			tab03Right.VJ().A(CreateTab03Text(w));
			return tab03Right;
			}

		private OI CreateTab03Icon( OK w )
					{
			OI tab03Icon = new OI(interfacePageContent);
			tab03Icon.id = 25;
			tab03Icon.name = "";
			tab03Icon.enabled = true;
			tab03Icon.clipChildren = false;
			tab03Icon.color = new NF(1f,1f,1f,1f);
			// Passes XK(.8,.8) and two RK(1,.5,0,0) values, the same as CreateTab0Icon03. Only the
			// CM image differs.
			tab03Icon.elementVisual = new BL(CM.GI(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(.8f,.8f));
				tab03Icon.bounds = new QK(tab03Icon.elementVisual
								,new RK(1f,.5f,0,0)
								,new RK(1f,.5f,0,0));
			return tab03Icon;
			}
		private OI CreateTab03Text( OK w )
		{
			OI tab03Tx = new OI(interfacePageContent);
			tab03Tx.id = 26;
			tab03Tx.name = "";
			tab03Tx.enabled = true;
			tab03Tx.clipChildren = false;
			tab03Tx.color = new NF(1,.93333334f,.68235296f,1);
			// Uses RIGHT alignment where tabName uses HCENTER, and the same 24 and font key as
			// tabName.
			tab03Tx.elementVisual = new ZK(XOB.A(18800),new EK(EK.HorizontalAlign.RIGHT,EK.VerticalAlign.VCENTER),XOB.A(14381),24,null,commons.ui.visual.TextFormattingType.NONE);
				// The offset in the third slot is -20. CreateTab0Text03 uses -25, the only bounds
				// difference between the two texts.
				tab03Tx.bounds = new SK(  new float[] {0f,0f,1f,1f },  new float[] {0,-2,-20,0});
			return tab03Tx;
			}
		/// <summary>
		/// Same shape as CreateTab03Right, with ids 27 to 29 and the last span, .7 to 1.
		/// </summary>
		private OI CreateTab0Right03( OK w )
							{
			OI tab0Right03 = new OI(interfacePageContent);
			tab0Right03.id = 27;
			tab0Right03.name = "";
			tab0Right03.enabled = true;
			tab0Right03.clipChildren = false;
			tab0Right03.color = new NF(1f,0f,0f,1f);
			tab0Right03.elementVisual = YK.A;
				tab0Right03.bounds = new SK(  new float[] {.7f,0f,1f,1f },  new float[4]);
			tab0Right03.VJ( new EJ() );
			tab0Right03.VJ().A(this.CreateTab0Icon03( w ));
			tab0Right03.VJ().A(this.CreateTab0Text03( w ));
			return tab0Right03;
			}
		private OI CreateTab0Icon03( OK w )
					{
			OI tab0Icon03 = new OI(interfacePageContent);
			tab0Icon03.id = 28;
			tab0Icon03.name = "";
			tab0Icon03.enabled = true;
			tab0Icon03.clipChildren = false;
			tab0Icon03.color = new NF(1f,1f,1f,1f);
			tab0Icon03.elementVisual = new BL(CM.QI(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(.8f,.8f));
				tab0Icon03.bounds = new QK(tab0Icon03.elementVisual
								,new RK(1f,.5f,0,0)
								,new RK(1f,.5f,0,0));
			return tab0Icon03;
			}
		private OI CreateTab0Text03( OK w )
		{
			OI tab0Tx03 = new OI(interfacePageContent);
			tab0Tx03.id = 29;
			tab0Tx03.name = "";
			tab0Tx03.enabled = true;
			tab0Tx03.clipChildren = false;
			tab0Tx03.color = new NF(1,.93333334f,.68235296f,1);
			tab0Tx03.elementVisual = new ZK(XOB.A(18829),new EK(EK.HorizontalAlign.RIGHT,EK.VerticalAlign.VCENTER),XOB.A(14381),24,null,commons.ui.visual.TextFormattingType.NONE);
				tab0Tx03.bounds = new SK(  new float[] {0f,0f,1f,1f },  new float[] {0,-2,-25,0});
			return tab0Tx03;
			}

		private AS.ZR GetPage()
							{
			// Throws InvalidCastException if interfacePageContent is not an AS.ZR.
			return (AS.ZR)(interfacePageContent);
		}

		/// <summary>
		/// Calls cct only when e.rp equals default(YD), and ignores any other rp value. The CS and
		/// ES LK handlers apply no such check.
		/// </summary>
		public void VJ(object sender,KK e)
					{
			if (e.rp == default(YD))
							{
				this.GetPage().cct();
										}
						}
	}
}
