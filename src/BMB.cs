namespace A
{
    /// <summary>
    /// The game's resource manager as the debug tools (GKB) are given it.
    /// </summary>
    public interface BMB
    {
    }
}
