/*
 * Record for a placed object: a type index into KY's TY array, x, y, height and rotation. B
 * returns x, C returns y, D returns rotation and E returns height. Position, height and rotation
 * are set only in the constructor, while typeIndex and the public flags asb and asc can change
 * later. A(x) copies the object at a new x and sets both flags back to true.
 */
namespace A
{
    public sealed class JY
    {
        private int type;

        private float x;

        private float y;

        private float height;

        private float rotation;
        
        public bool asb;

        public bool asc;

        public JY(int type, float x, float y, float height, float rotation)
        {
            this.type = type;
            this.x = x;
            this.y = y;
            this.height = height;
            this.rotation = rotation;
            this.asb = true;
            this.asc = true;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float B()
        {
            return this.x;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float C()
        {
            return this.y;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float D()
        {
            return this.rotation;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float E()
        {
            return this.height;
        }

        public int typeIndex
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        public JY A(float x)
        {
            return new JY(this.type, x, this.y, this.height, this.rotation);
        }
    }
}
