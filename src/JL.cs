namespace A
{
    /// <summary>
    /// Per-frame hook of the debug tools in a debug build; the debug link's messages are run by
    /// ML, so there is nothing else to update.
    /// </summary>
    public sealed class JL
    {
        public JL()
        {
        }

        public void A()
        {
        }
    }
}
