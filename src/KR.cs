/*
 * Sets up the big notification text element (id 19) with a ZK text visual and a yellowish color.
 * It starts disabled, and among the shown code only JR.WJ turns it on.
 */
namespace A
{
	using commons.ui.visual.content;
	using TextFormattingType = commons.ui.visual.TextFormattingType;
	using HorizontalAlign = EK.HorizontalAlign;
	using VerticalAlign = EK.VerticalAlign;

	public sealed class KR : OI
	{

		public KR(SI parent) : base(parent)
		{
		}

		public KR() : base()
		{
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 19;
			name = XOB.A(17970);
			// JR.VJ(int) reads this flag, so while it is true the bonus factor stays hidden.
			this.enabled = false;
			clipChildren = false;
			color = new NF(0.99607843f, 0.9372549f, 0.27450982f, 1f);
			elementVisual = new ZK(XOB.A(18009), new EK(HorizontalAlign.HCENTER, VerticalAlign.VCENTER), XOB.A(13474), 40, new FK(new NF(0.6862745f, 0f, 0.03529412f, 1f)), TextFormattingType.NONE);
			// The first array holds 0.5 in its first and third slots and 0 elsewhere; the second
			// array holds 85 and 130 in its second and fourth slots.
			this.bounds = new SK(new float[]
			                  {
				0.5f,
				0f,
				0.5f,
				0f
			}, new float[]
			                  {
				0f,
				85f,
				0f,
				130f
			});
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
