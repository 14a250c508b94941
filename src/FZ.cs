namespace A
{
	/// <summary>
	/// HE is the only member returning a value, a float.
	/// </summary>
	public interface FZ
	{
		void O();
		void I();
		float HE();
		void Z(BI target, ZY source);
		void YB();
	}
}
