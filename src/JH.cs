namespace A
{
	/// <summary>
	/// Same member set as HH; the two interfaces are not related.
	/// </summary>
	public interface JH
	{
		float H();
		void I(float value);
		void A(bool value);
		void B();
		void C();
		void D();
		void E(bool value);
		bool F();
		bool G();
	}
}
