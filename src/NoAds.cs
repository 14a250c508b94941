/*
 * Do-nothing implementations. DH and FH ignore every call and return false from F and G. H returns
 * 0 on DH and 1 on FH. EH and GH are TG services whose factory methods ignore the name and return
 * a new instance on each call.
 */
namespace A
{
	public sealed class DH : HH
	{
		public DH()
		{
		}
		public void A(bool value)
		{
		}
		public void B()
		{
		}
		public void C()
		{
		}
		public void D()
		{
		}
		public void E(bool value)
		{
		}
		public bool F()
		{
			return false;
		}
		public bool G()
		{
			return false;
		}
		public float H()
		{
			return 0f;
		}
		public void I(float value)
		{
		}
	}
	public sealed class EH : TG, IH
	{
		public EH()
		{
		}
		public HH NC(string name)
		{
			return new DH();
		}
	}
	public sealed class GH : TG, KH
	{
		private sealed class FH : JH
		{
			public FH()
			{
			}
			public void A(bool value)
			{
			}
			public void B()
			{
			}
			public void C()
			{
			}
			public void D()
			{
			}
			public void E(bool value)
			{
			}
			public bool F()
			{
				return false;
			}
			public bool G()
			{
				return false;
			}
			public float H()
			{
				return 1f;
			}
			public void I(float value)
			{
			}
		}
		public GH()
		{
		}
		public JH OC(string name)
		{
			return new GH.FH();
		}
	}
}
