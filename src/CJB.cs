/*
 * Extends TG with X returning a string, UI taking a string and YI returning an int.
 */
namespace A
{
    public interface CJB : TG
    {
        string X();
        
        void UI(string value);
        
        int YI();
    }
}
