/*
 * M returns a MessageChainHead for a given name, with the same signature as RC's M.
 */
namespace A
{
	public interface SC
	{
		MessageChainHead M(string name);
	}
}
