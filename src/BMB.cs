namespace A
{
	/// <summary>
	/// The resource manager as the debug tools (GKB) see it.
	/// </summary>
	public interface BMB : MG
	{
	}
}
