namespace A
{
	/// <summary>
	/// A reference to a resource: a file path (FG) or a named profile entry (OG).
	/// </summary>
	public abstract class LG
	{
	}
}
