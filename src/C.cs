/*
 * Interface whose A takes an H value and whose B returns one.
 */
namespace A
{
    public interface C
    {
        void A(H value);
        
        H B();
    }
}
