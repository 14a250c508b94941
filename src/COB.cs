/*
 * Callback delegate receiving one HGB argument named persistentData.
 */
namespace A
{
    public delegate void COB(HGB persistentData);
}
