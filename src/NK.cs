namespace A
{
	/// <summary>
	/// The UI environment the forms are shown in: resources for the visuals, the screen rect, and
	/// each form's update, draw and input as its owner drives it.
	/// </summary>
	public interface NK : OK
	{
		NI B();

		MI C();

		/// <summary>
		/// Shows the form for this frame: input, update by time and draw.
		/// </summary>
		void D(RI form, float time);

		/// <summary>
		/// The form is closed.
		/// </summary>
		void E(RI form);
	}
}
