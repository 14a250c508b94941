/*
 * Converts map offsets to angles, the difference times scaling/mapSize, and angles to points at
 * radius mapSize plus height with sphereRadius taken off the last component; mapOffset is the
 * reference offset, which RAB sets before each update.
 */
namespace A
{
	public sealed class PAB
	{
		private float sphereRadius;

		private float scaling;

		private float angleScale;

		private F offset;

		public PAB(float mapSize, float scaling)
		{
			mapOffset = default(F);
			sphereRadius = mapSize;
			this.scaling = scaling;
			angleScale = this.scaling / mapSize;
		}

		public F mapOffset
		{
			get
			{
				return offset;
			}
			set
			{
				offset = value;
			}
		}

		public float A()
		{
			return scaling;
		}

		public void A(out float s, out float t)
		{
			// Only the fraction counts: at = 3.25 with angleScale 0.05 gives 0.0125, and since
			// (int) truncates toward zero, -3.25 gives -0.0125.
			s = (mapOffset.at - (int)mapOffset.at) * angleScale;
			t = (mapOffset.au - (int)mapOffset.au) * angleScale;
		}

		public void A(F offset, out float dif_s, out float dif_t)
		{
			dif_s = (offset.at - mapOffset.at) * angleScale;
			dif_t = (offset.au - mapOffset.au) * angleScale;
		}

		public G A(float longitude, float latitude, float height)
		{
			float radius = sphereRadius + height;
			float z = radius * RE.B(longitude);
			float y = radius * RE.A(longitude) * RE.B(latitude);
			float x = (radius * RE.A(longitude) * RE.A(latitude)) - sphereRadius;

			return new G(z, y, x);
		}
	}
}
