namespace A
{
	/// <summary>
	/// The placeholder for hidden colours: a theme colour (VL) is a hidden string, which is a token
	/// and no colour, so A(string) gives the blank placeholder, white. A colour value (CAB) is read
	/// as NF.A reads it.
	/// </summary>
	public static class DL
	{
		public static NF A(string hidden)
		{
			return new NF();
		}

		public static NF A(uint value)
		{
			return NF.A(value);
		}
	}
}
