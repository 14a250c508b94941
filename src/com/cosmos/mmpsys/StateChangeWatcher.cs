/*
 * Polls a state source for one target and reports transitions only: check returns Unchanged while
 * the observed state repeats, Activated on a move into Active, and Changed on a move into any
 * other state.
 */
namespace com.cosmos.mmpsys {

	internal sealed class StateChangeWatcher {
		private IStateSource stateSource;
		private IStateTarget target;
		/// <summary>
		/// Starts as the enum's default value, so if the first state observed equals that default,
		/// the first check reports Unchanged.
		/// </summary>
		private ObservedState lastState;

		public StateChangeWatcher (IStateSource stateSource, IStateTarget target) {
			this.stateSource = stateSource;
			this.target = target;
		}

		public Change check () {
			ObservedState state = stateSource.getState(target);
			if (state == lastState) {
				return Change.Unchanged;
			}
			lastState = state;
			if (state == ObservedState.Active) {
				return Change.Activated;
			}
			return Change.Changed;
		}

		public enum Change {
			Unchanged = 0,
			Activated = 1,
			Changed = 2,
		}
	}
}
