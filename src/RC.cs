namespace A
{
	/// <summary>
	/// N takes a node; M looks up a MessageChainHead by name.
	/// </summary>
	public interface RC
	{
		void N(MessageBytes node);
		MessageChainHead M(string name);
	}
}
