/*
 * Delegate that is called with an old and a new MH state.
 */
namespace A
{
    public delegate void BOB(MH oldState, MH newState);
}
