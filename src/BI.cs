/*
 * Interface of two float-returning methods, D and E; AI extends it.
 */
namespace A
{
    public interface BI
    {
        float D();
        
        float E();
    }
}
