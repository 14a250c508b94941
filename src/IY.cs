/*
 * Holds field width aru and height arv and wraps coordinates onto them. A and B take the float
 * remainder, which keeps the input's sign, and add the size back when it is negative. With width
 * 100, 250 gives 50 and -30 gives 70, and a size of 0 gives NaN.
 */
namespace A
{
    public sealed class IY
    {
        public readonly int aru;

        public readonly int arv;

        public IY(int width, int height)
        {
            this.aru = width;
            this.arv = height;
        }

        public float A(float value)
        {
            value %= (float)this.aru;
            return (!(value >= 0f)) ? (value + (float)this.aru) : value;
        }

        public float B(float value)
        {
            value %= (float)this.arv;
            return (!(value >= 0f)) ? (value + (float)this.arv) : value;
        }
    }
}
