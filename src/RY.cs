/*
 * Named circle shape for XY's hit tests. B reports whether a circle of otherRadius at (x, y)
 * overlaps this one by comparing the squared distance with the squared sum of the radii. Touching
 * counts as a miss: centres 5 apart with radii 2 and 3 give 25 < 25, which is false.
 */
namespace A
{
    public sealed class RY : WY
    {
        private string name;

        private float centerX;

        private float centerY;

        private float radius;

        public RY(string name, float centerX, float centerY, float radius)
        {
            this.name = name;
            this.centerX = centerX;
            this.centerY = centerY;
            this.radius = radius;
        }

        public string A()
        {
            return this.name;
        }

        public bool B(float x, float y, float otherRadius)
        {
            float dx = x - this.centerX;
            float dy = y - this.centerY;
            float distanceSquared = dx * dx + dy * dy;
            float reach = this.radius + otherRadius;
            return distanceSquared < reach * reach;
        }
    }
}
