namespace A
{
	/// <summary>
	/// Receives a value once it has been read (BAB hands over the level it parsed).
	/// </summary>
	public interface EL<T>
	{
		void C(T value);
	}
}
