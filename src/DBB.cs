/*
 * Combines VD, NH and OH<CBB>, adding DD, ED and generic FD for WD items.
 */
namespace A
{
    public interface DBB : VD, NH, OH<CBB>
    {
        YW DD();
        
        void ED();
        
        void FD<TItem>(TItem item) where TItem : WD;
    }
}
