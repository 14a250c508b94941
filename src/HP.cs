
/*
 * Builds an enabled element holding layout made by EW.CreateLayout(null, w); that layout is passed
 * to a new GJ and to w.A before FD runs.
 */
namespace A
{
	public sealed class HP : OI
	{
		public EW.DW A;

		public HP(SI w) : base(w)
		{
		}

		public HP()
		{
		}

		public override OI UC(OK w)
		{
			id = 8;
			name = ((XOB.A(15678)));
			enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			bounds = new SK(new float[] {0.0F, 0.0F, 1.0F, 1.0F}, new float[4]);
			A = EW.CreateLayout(null, w);
			VJ(new GJ(A, ((XOB.A(14923)))));
			w.A(A);
			FD(new JI((XOB.A(13358))));
			return this;
		}
	}
}
