using System;
using System.Collections.Generic;
using System.Reflection;
using A;
using rocketBird.ingame.states.hub.shop;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	/// <summary>
	/// Jobs 18-23: the hub (main interface) as the gameplay sub-state builds it, with the real
	/// controllers, the catalog and content services and the desktop store (unpaid).
	/// </summary>
	public class HubTests : IDisposable
	{
		private sealed class Host : K
		{
			public NK ui;
			public AI A() { return null; }
			public MG B() { return null; }
			public J C() { return null; }
			public ZF D() { return null; }
			public DE E() { return null; }
			public CE F() { return null; }
			public XD G() { return null; }
			public NK H() { return ui; }
			public void I() { }
		}

		/// <summary>Stands for the gameplay sub-state.</summary>
		private sealed class Next : PFB, NFB
		{
			public void DI() { }
			public void CI() { }
		}

		private readonly List<Action> cleanup = new List<Action>();
		private readonly UIEnvironment ui = new UIEnvironment(null);
		private readonly HGB progress = new HGB(new VBB(1, 3f, 1f), "1", null);
		private readonly VFB costume;
		private readonly RunStats stats;
		private readonly Next next = new Next();
		private readonly WEB storeGems = new WEB { A = "g", B = DisplayableShopItemCategory.GEMS, C = 10, G = "1001" };
		private readonly Hub hub;

		public HubTests()
		{
			if (XL.E == null)
			{
				CM.EF(XOB.A(10491));
				XL.E = CM.INSTANCE;
			}
			THB catalog = new THB();
			catalog.bpx = new List<DGB> { new DGB { A = "1", H = 60, I = 3 }, new DGB { A = "2" } };
			GHB content = new GHB();
			content.bpw = new TGB();
			content.bpw.bpu = new List<WEB> { new WEB { A = "c", B = DisplayableShopItemCategory.COSTUME, D = "2", F = 5 }, this.storeGems, new WEB { A = "e", B = DisplayableShopItemCategory.ENERGY, C = 10, E = 3 }, new WEB { A = "h", B = DisplayableShopItemCategory.HEALTH, C = 5, E = 4 } };
			content.bpw.bpv = new List<YGB>();
			AFB afb = new AFB(catalog);
			this.Register<AFB>(afb);
			this.Register<OJB>(new NJB(content));
			this.Register<AIB>(new AIB());
			this.Register<JIB>(new HIB(new KMB()));
			this.costume = new VFB(afb, this.progress);
			this.stats = new RunStats(this.costume);
			this.stats.Z();
			this.hub = new Hub(new Host { ui = this.ui }, this.progress, this.costume, this.stats, JQ.VJ(this.ui, RI.PI.A), this.next, this.next);
			this.Frames(4, null);
		}

		private void Register<T>(T service) where T : TG
		{
			UG.A<T>(service);
			this.cleanup.Add(() => UG.B<T>(service));
		}

		public void Dispose()
		{
			this.cleanup.ForEach(undo => undo());
			Input.ResetInputAxes();
			Input.mouseHeld.Clear();
		}

		private YO Main()
		{
			return this.hub.KG().main;
		}

		/// <summary>Drives the hub for n frames of 0.1 s; the input, if any, in the first.</summary>
		private void Frames(int n, OI tap)
		{
			for (int i = 0; i < n; i++)
			{
				Input.ResetInputAxes();
				Input.mouseHeld.Clear();
				if (tap != null && i == 0)
				{
					PressAt(tap);
				}
				this.hub.Z(0.1f);
			}
		}

		[Fact]
		public void PanelsOpenAndCloseWithTheirAnimationsAndHudGroups()
		{
			// The start panel is open with its groups: the centre shop button shows, the small one not.
			Assert.True(Main().startScreenInstance.enabled);
			Assert.True(Main().hubScreen.shopButton.enabled);
			Assert.False(Main().hubScreen.shopButtonSmall.enabled);
			Assert.True(this.hub.OG());
			this.Frames(1, Main().hubScreen.shopButton);
			// The start panel slides out and the shop in; the shop shows no hub group.
			Assert.True(Main().startScreenInstance.enabled);
			Assert.True(Main().shopPanelInstance.enabled);
			this.Frames(4, null);
			Assert.False(Main().startScreenInstance.enabled);
			Assert.False(Main().hubScreen.shopButton.enabled);
			// Exit: the title animates out, then the shop closes back to the start panel.
			this.Frames(8, Main().shopPanelInstance.A.main.shopPanel.topRightCloseButton);
			Assert.False(Main().shopPanelInstance.enabled);
			Assert.True(Main().startScreenInstance.enabled);
			Assert.True(Main().hubScreen.shopButton.enabled);
		}

		[Fact]
		public void ShopSellsACostumeForGemsAndAStoreBuyEndsInTheUnpaidAnswerShown()
		{
			this.progress.gems = 5;
			// The costume for 5 gems is affordable: the badge counts it.
			Assert.Equal(1, this.hub.KG().afz.JG());
			this.hub.KG().afz.DG();
			this.Frames(4, null);
			YT.XT shop = Main().shopPanelInstance.A;
			FJ cards = ((OI)shop.main.shopPanel.shopItemsList.itemsBg.itemsContainer).VJ();
			// The costume is paid in gems, kept and worn.
			this.Frames(1, cards.E(0));
			Assert.Equal(0, this.progress.gems);
			Assert.Equal("2", this.costume.cft());
			Assert.Equal(0, this.hub.KG().afz.JG());
			// The gems sold in the store: the store answers unpaid, and its answer shows.
			this.Frames(1, cards.E(1));
			Assert.True(((OI)shop.main.buyResultPopup).enabled);
			Assert.True(((OI)shop.main.blockingElement).enabled);
			Dictionary<string, object> values = (Dictionary<string, object>)typeof(EJ).GetField("values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shop.nk);
			Assert.Equal(XOB.A(41545), values[XOB.A(20921)]);
			Assert.Equal(0, this.progress.gems);
		}

		/// <summary>
		/// The costume worn before stays the player's when another is bought in the shop: the
		/// inventory shows both, and a tap on the other card wears it.
		/// </summary>
		[Fact]
		public void InventoryEquipChangesTheCostume()
		{
			this.progress.gems = 5;
			this.hub.KG().afz.DG();
			this.Frames(4, null);
			this.Frames(1, ((OI)Main().shopPanelInstance.A.main.shopPanel.shopItemsList.itemsBg.itemsContainer).VJ().E(0));
			Assert.Equal("2", this.costume.cft());
			this.hub.KG().afz.EG();
			this.Frames(4, null);
			HS cards = Main().inventoryPanelInstance.A.main.inventoryPanel.inventoryItemsList.itemsBg.itemsContainer;
			Assert.Equal(2, ((OI)cards).VJ().D());
			this.Frames(2, ((OI)cards).VJ().E(0));
			Assert.Equal("1", this.costume.cft());
			Assert.Equal("1", this.progress.costume);
		}

		/// <summary>
		/// Energy and health offers, paid in coins, add their amount to the run's fuel and health,
		/// up to the maximum.
		/// </summary>
		[Fact]
		public void EnergyAndHealthOffersFillTheRunsGaugesUpToTheMaximum()
		{
			this.progress.coins = 10;
			this.stats.CF(15);
			this.stats.DF(1);
			this.hub.KG().afz.DG();
			this.Frames(4, null);
			FJ cards = ((OI)Main().shopPanelInstance.A.main.shopPanel.shopItemsList.itemsBg.itemsContainer).VJ();
			this.Frames(1, cards.E(2));
			Assert.Equal(55, this.stats.FF().OF());
			Assert.Equal(7, this.progress.coins);
			this.Frames(1, cards.E(3));
			Assert.Equal(3, this.stats.EF().OF());
			Assert.Equal(3, this.progress.coins);
		}

		[Fact]
		public void LevelUpButtonsRunTheirCallbacks()
		{
			this.hub.A(XO.WO.TO.E);
			this.Frames(4, null);
			LW.KW energy = Main().levelUpScreenInstance.A.main.levelUpScreen.levelUpPanel.upgradeButtonBar.energyUpgradeButton.A;
			this.Frames(4, energy.main.upgradeButton.icon);
			Assert.False(Main().levelUpScreenInstance.enabled);
			Assert.True(Main().startScreenInstance.enabled);
		}

		[Fact]
		public void BackKeyClosesTheOpenPanelOverTheWorldBackground()
		{
			// The session draws its world background (layer A) after the HUD and the hub each frame.
			RI world = ShopDialog.Create(this.ui, RI.PI.A);
			this.hub.A(XO.WO.TO.I);
			for (int i = 0; i < 12; i++)
			{
				Input.ResetInputAxes();
				if (i == 5)
				{
					Input.keysDown.Add(KeyCode.Escape);
				}
				this.hub.Z(0.1f);
				world.VC(0.1f);
			}
			Assert.False(Main().friendAddingPanelInstance.enabled);
			Assert.True(Main().startScreenInstance.enabled);
		}
	}
}
