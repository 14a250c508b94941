/*
 * Visual contract that BL fulfils: VC draws, YC takes resources, ZC sizes, AD copies.
 */
namespace A
{
    public interface AL
    {
        void VC(YI source, MI model, NF settings, KI options);
        
        void YC(NI item);
        
        FL ZC(NI item);
        
        AL AD();
    }
}
