namespace A
{
	/// <summary>
	/// Exposes one GL, five strings and three booleans, all parameterless.
	/// </summary>
	public interface J
	{
		GL A();
		bool B();
		string C();
		string D();
		bool E();
		string F();
		string G();
		string H();
		bool I();
	}
}
