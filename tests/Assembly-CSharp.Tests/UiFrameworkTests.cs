/*
 * Tests of the UI framework that drive forms frame by frame, mostly through TestSupport.Frame,
 * which clears mouse input, applies an optional input action, runs the form's VC with the given
 * time and then clears input again. Each test builds its page or form against a fresh
 * UIEnvironment and checks either the handler calls it records or the draws the environment
 * collects in draws.C. The list and scroll tests attach the page with VJ and call YC before the
 * first frame.
 */
using System;
using System.Collections.Generic;
using A;
using UnityEngine;
using Xunit;
using static Tests.TestSupport;

namespace Tests
{
	public class UiFrameworkTests
	{
		/// <summary>Stands for a page's controller: counts what the elements call.</summary>
		private sealed class Controller : UDB
		{
			public readonly List<string> calls = new List<string>();
			/// <summary>
			/// The back-key test expects exactly one call here, on the front form's listener.
			/// </summary>
			public void Q() { calls.Add("Q"); }
		}

		/// <summary>A press at the centre of the element's laid-out rect (UI pixels, y down).</summary>
		private static Action Tap(OI element)
		{
			// The press is deferred so that Frame applies it after clearing the previous input and
			// before the form's frame runs.
			return () => PressAt(element);
		}

		[Fact]
		public void TapGoesToTheTopmostEnabledElementWithAHandlerOfItsTypeAndName()
		{
			UIEnvironment environment = new UIEnvironment(null);
			SI page = new SI("page", 0L);
			OI root = new OI(page);
			root.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			OI below = new OI(page);
			below.bounds = new SK(new float[] { 0f, 0f, 1f, 1f }, new float[4]);
			OI above = new OI(page);
			above.bounds = new SK(new float[] { 0f, 0f, 0.5f, 1f }, new float[4]);
			root.VJ().A(below);
			// above is added after below, so where the two overlap it is the topmost element.
			root.VJ().A(above);
			page.A(root);
			List<string> calls = new List<string>();
			below.AB<LK>(Button.onClickEventId, (s, e) => calls.Add("below"));
			above.AB<LK>(Button.onClickEventId, (s, e) => calls.Add("above"));
			// This handler uses a different event id, and the asserts show that a tap does not
			// reach it.
			above.AB<LK>(XOB.A(7404), (s, e) => calls.Add("above drag"));
			RI form = new RI(environment, RI.PI.A, null);
			form.VJ(page);
			form.YC();
			// An empty frame runs before the first tap, and Tap reads each element's rect only
			// when Frame invokes it.
			Frame(form, 0f, null);
			Frame(form, 0f, Tap(above));
			Assert.Equal(new[] { "above" }, calls);
			// Outside the upper element the tap falls to the one below.
			Frame(form, 0f, Tap(below));
			Assert.Equal(new[] { "above", "below" }, calls);
			// With above disabled, a tap at its centre falls through, which adds a third "below".
			above.C = false;
			Frame(form, 0f, Tap(above));
			Assert.Equal(new[] { "above", "below", "below" }, calls);
		}

		[Fact]
		public void BackKeyReachesTheKeyHandlerOfTheFrontForm()
		{
			UIEnvironment environment = new UIEnvironment(null);
			Controller behind = new Controller();
			NetworkStatePanel back = NetworkStatePanel.Create(environment, RI.PI.A);
			back.VJ().listener = behind;
			Controller front = new Controller();
			NetworkStatePanel form = NetworkStatePanel.Create(environment, RI.PI.B);
			form.VJ().listener = front;
			back.VC(0f);
			form.VC(0f);
			Input.keysDown.Add(KeyCode.Escape);
			// Only the back form is updated while Escape is held, yet the asserts show the call
			// reaching the front form's listener and not the back one's.
			back.VC(0f);
			Input.ResetInputAxes();
			form.VC(0f);
			Assert.Equal(new[] { "Q" }, front.calls);
			Assert.Empty(behind.calls);
		}

		[Fact]
		public void ListBoundByKeyMakesOneCopyPerItemWithDataAndFiresTheDataEvent()
		{
			UIEnvironment environment = new UIEnvironment(null);
			SI page = new SI("ranking", 0L);
			UT scores = new UT(page);
			scores.UC(environment);
			page.A(scores);
			RI form = new RI(environment, RI.PI.A, null);
			form.VJ(page);
			form.YC();
			List<BHB> entries = new List<BHB> { new BHB("ann", 30), new BHB("bob", 20), new BHB("cid", 10) };
			scores.VJ(new XIB(entries, 2));
			FJ rows = scores.VJ();
			Assert.Equal(3, rows.D());
			// Row 1 holds rank 2, and row 2 holds the very entry object that was passed in, not a
			// copy.
			Assert.Equal(2, ((LEB)rows.E(1).data).rank);
			Assert.Same(entries[2], ((LEB)rows.E(2).data).entry);
			// The data event filled each copy's texts; the next frame draws them, one row under the other.
			Frame(form, 0f, null);
			List<YI.Draw> bob = environment.draws.C.FindAll(d => d.D == "bob");
			List<YI.Draw> cid = environment.draws.C.FindAll(d => d.D == "cid");
			Assert.Single(bob);
			Assert.Single(cid);
			// UI y grows downward, so a larger y means cid is drawn below bob.
			Assert.True(cid[0].B.mg.au > bob[0].B.mg.au);
			// Binding again replaces the copies.
			scores.VJ(new XIB(new List<BHB> { entries[0] }, 1));
			// rows was fetched before the rebind, so the same list object now holds one copy.
			Assert.Equal(1, rows.D());
		}

		[Fact]
		public void AppearAndDisappearAnimationsSlideAndCallBackAtTheEnd()
		{
			UIEnvironment environment = new UIEnvironment(null);
			LevelSuccessDialog dialog = LevelSuccessDialog.Create(environment, RI.PI.B);
			VV screen = dialog.main.main.levelSuccessScreen;
			Func<float> left = () => environment.draws.C.Find(d => d.A == screen.levelSuccessPanel.elementVisual).B.mg.at;
			Frame(dialog, 0f, null);
			// At time 0 the panel sits one screen width to the right of its rest position.
			float rest = left() - Screen.width;
			// The appearance (started when the screen was built) comes in from one width to the right.
			Frame(dialog, 0.15f, null);
			// After 0.15 the panel is halfway in, at rest + width/2, and the next frame brings it
			// to rest.
			Assert.Equal(rest + Screen.width / 2f, left(), 3);
			Frame(dialog, 0.2f, null);
			Assert.Equal(rest, left(), 3);
			int calls = 0;
			dialog.main.SetContinueAction(() => calls++);
			Frame(dialog, 0.1f, null);
			// The callback does not run while the disappearance is still under way.
			Assert.Equal(0, calls);
			Frame(dialog, 0.25f, null);
			Assert.Equal(1, calls);
			// It stays one width to the left once it has left, and calls back only once.
			Frame(dialog, 0.1f, null);
			// After leaving, the panel stays at rest - width, and further frames do not call the
			// action again.
			Assert.Equal(rest - Screen.width, left(), 3);
			Assert.Equal(1, calls);
		}

		[Fact]
		public void DragScrollsTheInventoryListWithinItsRange()
		{
			UIEnvironment environment = new UIEnvironment(null);
			AS.ZR page = AS.VJ((RI)null, environment);
			RI form = new RI(environment, RI.PI.A, null);
			form.VJ(page);
			form.YC();
			GS list = page.main.inventoryPanel.inventoryItemsList.itemsBg;
			List<BEB> items = new List<BEB>();
			for (int i = 0; i < 50; i++)
			{
				items.Add(new BEB());
			}
			// 50 cards of 1 + 10 pixels give 550 pixels of content in 416 visible: 134 to scroll.
			list.VJ(items);
			Frame(form, 0f, null);
			Func<float> first = () => environment.draws.C.Find(d => d.A == ((OI)list.itemsContainer).VJ().E(0).elementVisual).B.mg.at;
			float start = first();
			MI rect = list.bounds.B();
			// The press lands 200 pixels into the list, halfway down its height.
			Vector2 press = new Vector2(rect.mg.at + 200f, Screen.height - (rect.mg.au + rect.mh.B / 2f));
			Frame(form, 0f, () => { Input.mousePosition = press; Input.mouseDown.Add(0); Input.mouseHeld.Add(0); });
			Frame(form, 0f, () => { Input.mousePosition = new Vector2(press.x - 100f, press.y); Input.mouseHeld.Add(0); });
			// The content follows the pointer one to one, so a 100-pixel drag moves the first card
			// 100 pixels left.
			Assert.Equal(start - 100f, first(), 3);
			Frame(form, 0f, () => { Input.mousePosition = new Vector2(press.x - 200f, press.y); Input.mouseHeld.Add(0); });
			Frame(form, 0f, () => { Input.mousePosition = new Vector2(press.x - 200f, press.y); Input.mouseUp.Add(0); });
			// The 200-pixel drag stops at the 134-pixel scroll range.
			Assert.Equal(start - 134f, first(), 3);
		}
	}
}
