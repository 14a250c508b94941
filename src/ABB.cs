using System;
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The game session of one level. VJ starts loading the level file; when the level has been
	/// read the run is built (FY over the level's world, the game clock, the stats of the chosen
	/// costume, the progress, the steering of AZ over tilt and compass) with its 3D view (NAB), and
	/// the loaded event XOB.A(6160) is raised; a failed file load before that raises XOB.A(6245).
	/// </summary>
	public sealed class ABB : UD, EL<AAB>
	{
		/// <summary>
		/// Radians a steering source that is not in use must turn before it takes over.
		/// </summary>
		private const float SwitchTurnAngleThreshold = 0.2f;

		private VW context;

		private bool isInitialLoad;

		private UJB resources;

		private UD loads;

		private UAB theme;

		private HGB progress;

		private List<EBB> extras;

		private GameClock clock;

		private RunStats stats;

		private VFB costume;

		private AZ steering;

		private FY run;

		private NAB view;

		private bool loaded;

		public ABB(VW context, bool isInitialLoad)
		{
			this.context = context;
			this.isInitialLoad = isInitialLoad;
		}

		public void VJ(string levelKey, UAB theme, HGB progress, List<EBB> extras)
		{
			this.theme = theme;
			this.progress = progress;
			this.extras = extras;
			this.resources = this.context.aof.GJ();
			this.loads = this.resources.chb().VJ();
			this.loads.AB<FileLoadMethodEvent>(XOB.A(3523), new EventHandler<FileLoadMethodEvent>(this.OnLoadFailed));
			this.resources.A(this.resources.bsm.LevelFile(levelKey), new BAB(this.resources, this.context.aof, this, theme.aza, theme.B, RW.anh));
		}

		private void OnLoadFailed(object sender, FileLoadMethodEvent args)
		{
			if (!this.loaded)
			{
				this.StopListening();
				this.FD<YH>(new YH(XOB.A(6245)));
			}
		}

		private void StopListening()
		{
			this.loads.BB<FileLoadMethodEvent>(XOB.A(3523), new EventHandler<FileLoadMethodEvent>(this.OnLoadFailed));
		}

		/// <summary>
		/// The level has been read: builds the run and its view, then tells that loading is done.
		/// </summary>
		public void C(AAB level)
		{
			this.loaded = true;
			this.StopListening();
			TJB host = this.context.aof;
			this.clock = new GameClock(this.context.aog);
			VFB costume = new VFB(UG.A<AFB>(), this.progress);
			this.costume = costume;
			this.stats = new RunStats(costume);
			this.steering = new AZ();
			this.steering.switchTurnAngleThreshold = ABB.SwitchTurnAngleThreshold;
			this.steering.VJ(new YY(host.G()), 0f);
			this.steering.VJ(new BZ(host.E()), 1f);
			this.run = new FY(level.A, this.clock, this.stats, this.progress.bmy, this.steering, costume, null);
			string atlas = XOB.A(24613) + this.theme.B;
			XL.A(atlas, new ThemeAtlas(atlas));
			this.view = new NAB(host, this.theme, this.stats, costume);
			this.view.VJ(this.run, level.avh);
			this.view.VJ(this.resources);
			this.FD<YH>(new YH(XOB.A(6160)));
		}

		/// <summary>
		/// The session itself is what the gameplay state drives after its sub-state: mode listeners
		/// go to the run, and Z draws the view.
		/// </summary>
		public ABB VJ()
		{
			return this;
		}

		public void VJ(BY listener)
		{
			this.run.VJ(listener);
		}

		/// <summary>
		/// Draws the 3D view on the game clock.
		/// </summary>
		public void Z()
		{
			this.view.Z(this.clock, true);
		}

		/// <summary>
		/// Runs before the sub-state each tick: the extras of the session get their tick.
		/// </summary>
		public void ZJ()
		{
			for (int i = 0; i < this.extras.Count; i++)
			{
				this.extras[i].Z(this);
			}
		}

		/// <summary>
		/// Pauses: the game clock stops, so the view stands still while it is drawn.
		/// </summary>
		public void NE()
		{
			this.clock.B(0f);
		}

		public void ME()
		{
			this.clock.B(1f);
		}

		/// <summary>
		/// Disposes the run and its view.
		/// </summary>
		public void AK()
		{
			this.view.YB();
			this.run.YB();
			this.view = null;
			this.run = null;
		}

		public TJB Host()
		{
			return this.context.aof;
		}

		public FY Run()
		{
			return this.run;
		}

		public GameClock Clock()
		{
			return this.clock;
		}

		public ZY Steering()
		{
			return this.steering;
		}

		public RunStats Stats()
		{
			return this.stats;
		}

		public VFB Costume()
		{
			return this.costume;
		}

		public HGB Progress()
		{
			return this.progress;
		}
	}
}
