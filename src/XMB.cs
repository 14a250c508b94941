/*
 * UJ accepts a TMB listener.
 */
namespace A
{
	public interface XMB
	{
		void UJ(TMB listener);
	}
}
