/*
 * MH extended by three no-argument methods: YB, ME and NE.
 */
namespace A
{
    public interface CBB : MH
    {
        void YB();
        
        void ME();
        
        void NE();
    }
}
