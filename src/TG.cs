namespace A
{
	/// <summary>
	/// Marks a service that UG can register and look up.
	/// </summary>
	public interface TG
	{
	}
}
