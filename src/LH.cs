namespace A
{
	/// <summary>
	/// A state that runs sub-states of type T and dispatches events by name (UD). RC leaves the old
	/// sub-state, tells the handlers, then enters the new one, in that order; Z ticks the current one.
	/// </summary>
	public abstract class LH<T> : UD, OH<T> where T : MH
	{
		private T current;
		private BOB stateChanged;
		public void PC(BOB handler)
		{
			this.stateChanged = (BOB)System.Delegate.Combine(this.stateChanged, handler);
		}
		public void QC(BOB handler)
		{
			this.stateChanged = (BOB)System.Delegate.Remove(this.stateChanged, handler);
		}
		public void RC(T state)
		{
			T old = this.current;
			if (old != null)
			{
				old.I();
			}
			if (this.stateChanged != null)
			{
				this.stateChanged(old, state);
			}
			this.current = state;
			state.O();
		}
		public T SC()
		{
			return this.current;
		}
		public virtual void Z()
		{
			if (this.current != null)
			{
				this.current.Z();
			}
		}
	}
}
