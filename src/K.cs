namespace A
{
	/// <summary>
	/// Eight parameterless accessors returning different types, plus one void member.
	/// </summary>
	public interface K
	{
		AI A();
		MG B();
		J C();
		ZF D();
		DE E();
		CE F();
		XD G();
		NK H();
		void I();
	}
}
