namespace A
{
	/// <summary>
	/// A listener SJB keeps (EJ); nothing in the code calls it.
	/// </summary>
	public interface RJB
	{
	}
}
