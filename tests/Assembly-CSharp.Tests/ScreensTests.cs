using System.Reflection;
using A;
using Xunit;

namespace Tests
{
	public class ScreensTests
	{
		private sealed class Resources : NI
		{
			public XJ A(string name) { return null; }
			public SF B(II source) { return null; }
		}

		private sealed class Clock : BI
		{
			public float D() { return 0.2f; }
			public float E() { return 0f; }
		}

		private sealed class Target : TX
		{
			public int switches;
			public void CD() { switches++; }
		}

		/// <summary>
		/// Job 1: the loading form fades in over 0.3 s, the state switches, and it fades out again;
		/// SX's flag shows or hides the caption.
		/// </summary>
		[Fact]
		public void LoadingFormFadesInSwitchesAndFadesOut()
		{
			UIEnvironment ui = new UIEnvironment(new Resources());
			SX sx = new SX(ui);
			Target target = new Target();
			sx.A(target);
			DN form = (DN)typeof(SX).GetField("screen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sx);
			LoadingScreen screen = form.VJ().main;
			Clock clock = new Clock();

			// Gameplay to gameplay: fade in, switch, fade out.
			sx.B(UX.A, true);
			sx.C(clock);
			YI.Draw caption = ui.draws.C.Find(d => d.D == XOB.A(13824));
			Assert.Equal(2f / 3f, caption.C.E, 3);
			Assert.Equal(2f / 3f, screen.blankScreen.color.E, 3);
			sx.C(clock);
			Assert.Equal(0, target.switches);
			Assert.Equal(1f, screen.loadingText.color.E, 3);
			sx.C(clock);
			Assert.Equal(1, target.switches);
			sx.C(clock);
			Assert.Equal(1f / 3f, screen.blankScreen.color.E, 3);
			sx.C(clock);
			sx.C(clock);
			Assert.Equal(1f / 3f, screen.blankScreen.color.E, 3);
			Assert.Equal(1, target.switches);

			// Between two other states: switch at once and stay shown, without the caption.
			sx.B(UX.D, false);
			sx.C(clock);
			Assert.Equal(2, target.switches);
			Assert.Equal(1f, screen.blankScreen.color.E, 3);
			Assert.DoesNotContain(ui.draws.C, d => d.D == XOB.A(13824));
		}
	}
}
