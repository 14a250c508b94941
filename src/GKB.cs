namespace A
{
    /// <summary>
    /// Debug tools, set up once the game is built in a debug build: they listen for the bird
    /// position sent over the debug link.
    /// </summary>
    public sealed class GKB
    {
        public GKB()
        {
        }

        public void A(BMB resources)
        {
            WX.cdf();
        }
    }
}
