namespace Rimifier.Support
{
    /// <summary>
    /// Values follow declaration order from zero; reordering changes their numbers.
    /// </summary>
    public enum ResourceTypes
    {
        Money,
        Food,
        Metal,
        Medicine,
        Shells,
        Missiles
    }
}
