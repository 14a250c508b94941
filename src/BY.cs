/*
 * Listener with two no-argument callbacks; ABB hands each one to its run.
 */
namespace A
{
    public interface BY
    {
        void GD();
        
        void HD();
    }
}
