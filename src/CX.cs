/*
 * Picks the level, progress and theme for the next session and moves the machine to BX in O. When
 * QW.amq is set, the selection comes from QW.amr, progress is built from the catalog alone, and
 * level 0 drives the theme. Otherwise progress is read from storage plus the catalog, and the
 * level stored in its bmy picks both the selection and the theme.
 */
namespace A {
	internal sealed class CX : MH, XW {
		
		private const int LevelOffset = 4;
		
		private const int LevelsPerTheme = 3;
		
		private YW machine;
		
		private VW context;
		
		private bool isInitialLoad;
		
		public CX(YW machine, VW context, bool isInitialLoad) {
			this.machine = machine;
			this.context = context;
			this.isInitialLoad = isInitialLoad;
		}
		
		public void O() {
			EGB selection;
			HGB progress;
			AFB catalog = UG.A<AFB>();
			int level;
			if (QW.amq) {
				selection = UG.A<ZHB>().WJ(QW.amr);
				progress = this.context.aoh.A(catalog);
				level = 0;
			}
			else {
				ZG storage = UG.A<ZG>();
				progress = this.context.aoh.A(storage, catalog);
				level = LevelOf(progress);
				selection = this.SelectionFor(level);
			}
			UAB theme = ThemeFor(level);
			this.machine.RC(new BX(this.machine, this.context, selection, theme, progress, this.isInitialLoad));
		}
		
		private static UAB ThemeFor(int level) {
			// Levels are grouped in threes starting at LevelOffset. Levels 0 to 3 give (level - 1)
			// / 3 = 0, because integer division truncates toward zero; 4 to 6 give 1, and 7 gives
			// 2. The result then wraps by the theme count. A level of -2 or lower yields a
			// negative index, and an empty VL.tw makes the modulo divide by zero.
			int index = (level - LevelOffset + LevelsPerTheme) / LevelsPerTheme % VL.tw.Count;
			return VL.tw[index];
		}
		
		private EGB SelectionFor(int level) {
			ZHB levels = UG.A<ZHB>();
			return levels.VJ(level);
		}
		
		private static int LevelOf(HGB progress) {
			VBB data = progress.bmy;
			int level = data.Level();
			return level;
		}
		
		public void I() {
		}
		
		public void Z() {
		}
		
		public WW BD() {
			return WW.B;
		}
	}
}
