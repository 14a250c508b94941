namespace A
{
	/// <summary>
	/// L takes a node and an RC context.
	/// </summary>
	public interface OC
	{
		void L(NC node, RC context);
	}
}
