namespace A
{
	public interface MH
	{
		void O();
		void I();
		void Z();
	}
}
