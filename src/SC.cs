namespace A
{
	/// <summary>
	/// Same M lookup signature as on RC.
	/// </summary>
	public interface SC
	{
		TC M(string name);
	}
}
