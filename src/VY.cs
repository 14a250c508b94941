/*
 * Named rectangle shape for XY's hit tests. B offsets the circle's centre by the rectangle's
 * centre and applies XE.A with the stored angle. Intersects then tests that circle against an
 * axis-aligned box of halfWidth by halfHeight.
 */
namespace A
{
    public sealed class VY : WY
    {
        private string name;

        private float centerX;

        private float centerY;

        private float angle;

        private float halfWidth;

        private float halfHeight;

        public VY(string name, float centerX, float centerY, float angle, float width, float height)
        {
            this.name = name;
            this.centerX = centerX;
            this.centerY = centerY;
            this.angle = angle;
            this.halfWidth = width / 2f;
            this.halfHeight = height / 2f;
        }

        public string A()
        {
            return this.name;
        }

        public bool B(float x, float y, float radius)
        {
            ZE local = new ZE(x - this.centerX, y - this.centerY);
            local = XE.A(local, this.angle);
            return this.Intersects(local.A, local.B, radius);
        }

        private bool Intersects(float x, float y, float radius)
        {
            // Quick reject against the box grown by the radius on every side.
            if (x + radius < -this.halfWidth || x - radius > this.halfWidth || y + radius < -this.halfHeight || y - radius > this.halfHeight)
            {
                return false;
            }
            float dx;
            if (x < -this.halfWidth)
            {
                dx = x + this.halfWidth;
            }
            else if (x > this.halfWidth)
            {
                dx = x - this.halfWidth;
            }
            else
            {
                // The centre lies within the box's x span and passed the grown-box test, so the
                // circle reaches an edge and counts as a hit. The same holds for y below.
                return true;
            }
            float dy;
            if (y < -this.halfHeight)
            {
                dy = y + this.halfHeight;
            }
            else if (y > this.halfHeight)
            {
                dy = y - this.halfHeight;
            }
            else
            {
                return true;
            }
            // Only a centre diagonal to a corner gets here, and it is compared with that corner.
            // With half sizes 2 and 1, a circle at (3, 2) with radius 1.5 gives dx 1 and dy 1, and
            // 2 < 2.25 is a hit.
            float distanceSquared = dx * dx + dy * dy;
            return distanceSquared < radius * radius;
        }
    }
}
