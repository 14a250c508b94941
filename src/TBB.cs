namespace A
{
	/// <summary>
	/// Extra run settings handed from FY to XX; neither reads anything from it.
	/// </summary>
	public interface TBB
	{
	}
}
