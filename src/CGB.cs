/*
 * Interface with a single no-argument method, EI, returning nothing.
 */
namespace A
{
    public interface CGB
    {
        void EI();
    }
}
