namespace A
{
	/// <summary>
	/// N takes a node; M looks up a TC by name.
	/// </summary>
	public interface RC
	{
		void N(NC node);
		TC M(string name);
	}
}
