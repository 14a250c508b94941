/*
 * Contract with GH, a BEB list, OH taking a DGB, and two int queries.
 */
namespace A
{
    public interface DEB
    {
        void GH();
        
        System.Collections.Generic.List<BEB> NH();
        
        void OH(DGB item);
        
        int PH();
        
        int QH();
    }
}
