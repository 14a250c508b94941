/*
 * Interface that extends BI with one method, C, taking no arguments.
 */
namespace A
{
    public interface AI : BI
    {
        void C();
    }
}
