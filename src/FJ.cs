namespace A
{
	public interface FJ
	{
		void A(OI item);
		void B(OI item);
		void C(OI item, int index);
		int D();
		OI E(int index);
		int F(OI item);
		bool G(HK key);
		void H(NI provider);
		OI I(int index);
		OI I(string name);
		void J(float time, YI state, MI context, KI listener);
		void K(FJ other);
		void L(OI item);
		/// <summary>
		/// M accepts a visitor of type RI.
		/// </summary>
		void M(RI visitor);
		/// <summary>
		/// Binds the value to the key for the elements below.
		/// </summary>
		void A(string key, object value);
	}
}
