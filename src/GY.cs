/*
 * Plain data holder with a public integer A and a string arr, neither set by the constructor.
 */
namespace A
{
    public sealed class GY
    {
        public int A;
        public string arr;

        public GY()
        {
        }
    }
}
