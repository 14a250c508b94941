using System.Collections.Generic;
using UnityEngine;

namespace A
{
	/// <summary>
	/// The UI environment (NK): keeps the forms shown per layer and turns the stand-in Input into
	/// element events. A form is shown in a frame when its owner drives it (VC); a form driven a
	/// second time starts the next frame, whose input then goes to the forms shown in the last
	/// one (what the user saw). A press fires the click LK XOB.A(7383) on the topmost enabled
	/// element under the pointer that handles it; drag XOB.A(7404) and release XOB.A(7444) go to
	/// the element that handles them at the pressed point; the back key fires KK down the tree of
	/// the front form.
	/// </summary>
	public sealed class UIEnvironment : NK
	{
		/// <summary>
		/// The draws of the current frame.
		/// </summary>
		public readonly YI draws = new YI();

		private readonly NI resources;

		private readonly List<SI> pages = new List<SI>();

		private readonly List<RI> driven = new List<RI>();

		private List<RI> shown = new List<RI>();

		private OI dragTarget;

		private OI releaseTarget;

		private float lastX;

		private float lastY;

		private bool pressing;

		public UIEnvironment(NI resources)
		{
			this.resources = resources;
		}

		/// <summary>
		/// Registers a page hosted in another page's element.
		/// </summary>
		public void A(SI item)
		{
			pages.Add(item);
		}

		public NI B()
		{
			return resources;
		}

		public MI C()
		{
			return new MI(new F(0f, 0f), new FL(Screen.width, Screen.height));
		}

		public void D(RI form, float time)
		{
			if (driven.Contains(form))
			{
				NextFrame();
			}
			driven.Add(form);
			form.cby(time, C(), resources);
			form.cbz(time, draws);
		}

		public void E(RI form)
		{
			driven.Remove(form);
			shown.Remove(form);
		}

		private void NextFrame()
		{
			// Bottom to top: layer, then order within the layer, then the order they were driven.
			shown = new List<RI>(driven);
			List<RI> order = new List<RI>(driven);
			shown.Sort((a, b) => a.placement != b.placement ? a.placement.CompareTo(b.placement) : a.depth != b.depth ? a.depth.CompareTo(b.depth) : order.IndexOf(a).CompareTo(order.IndexOf(b)));
			driven.Clear();
			draws.B();
			if (shown.Count > 0 && Input.GetKeyDown(KeyCode.Escape))
			{
				shown[shown.Count - 1].ccb(new HK(YD.A));
			}
			Pointer();
		}

		private void Pointer()
		{
			bool began;
			bool moved;
			bool ended;
			Vector2 position;
			if (Input.touchCount > 0)
			{
				Touch touch = Input.GetTouch(0);
				position = touch.position;
				began = touch.phase == TouchPhase.Began;
				moved = touch.phase == TouchPhase.Moved;
				ended = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
			}
			else
			{
				position = Input.mousePosition;
				began = Input.GetMouseButtonDown(0);
				ended = Input.GetMouseButtonUp(0);
				moved = !began && !ended && Input.GetMouseButton(0);
			}
			// Input counts y up from the bottom; the UI counts it down from the top.
			float x = position.x;
			float y = Screen.height - position.y;
			if (began)
			{
				pressing = true;
				lastX = x;
				lastY = y;
				dragTarget = Hit(x, y, XOB.A(7404));
				releaseTarget = Hit(x, y, XOB.A(7444));
				OI pressed = Hit(x, y, XOB.A(7383));
				if (pressed != null)
				{
					pressed.FD(new LK(XOB.A(7383), 0, 0));
				}
				return;
			}
			if (!pressing)
			{
				return;
			}
			if (moved && (x != lastX || y != lastY))
			{
				if (dragTarget != null)
				{
					dragTarget.FD(new LK(XOB.A(7404), (int)(x - lastX), (int)(y - lastY)));
				}
				lastX = x;
				lastY = y;
			}
			if (ended)
			{
				pressing = false;
				if (releaseTarget != null)
				{
					releaseTarget.FD(new LK(XOB.A(7444), (int)(x - lastX), (int)(y - lastY)));
				}
			}
		}

		private OI Hit(float x, float y, string eventName)
		{
			for (int i = shown.Count - 1; i >= 0; i--)
			{
				OI hit = shown[i].cca(x, y, eventName);
				if (hit != null)
				{
					return hit;
				}
			}
			return null;
		}
	}
}
