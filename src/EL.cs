namespace A
{
	/// <summary>
	/// C receives the value once it has been read (BAB hands on the parsed level).
	/// </summary>
	public interface EL<T>
	{
		void C(T value);
	}
}
