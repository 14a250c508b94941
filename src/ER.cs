/*
 * Sets up a leaf element (id 42) around a ZP.YP that is wrapped in a GJ and registered with
 * pageElementInfo, with no show/hide pair. XQ is identical apart from id and name key.
 */
namespace A
{

	public sealed class ER : OI
	{

		public ER(SI parent) : base(parent)
		{
		}

		public ER() : base()
		{
		}
		public ZP.YP A;

		public override OI UC(OK pageElementInfo)
		{
			id = 42;
			name = XOB.A(17475);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			this.bounds = new SK(new float[]
			                  {
				0f,
				0f,
				1f,
				1f
			}, new float[4]);
			A = ZP.VJ(null, pageElementInfo);
			VJ(new GJ(A, XOB.A(16563)));
			pageElementInfo.A(A);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
