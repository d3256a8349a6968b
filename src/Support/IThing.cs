namespace Rimifier.Support
{
    /// <summary>
    /// A row of a lookup list; Tooltip is the text shown as a hint over the row.
    /// </summary>
    public interface IThing
    {
        string Tooltip { get; set; }
    }

    /// <summary>
    /// A list that a lookup shows, searchable by id, by value and by row index.
    /// </summary>
    public interface IThingList
    {
        IThing GetThingById(string id);
        IThing GetThingByValue(string value);
        IThing GetThingByIndex(int index);
    }

    public enum BackstoryTypes
    {
        Childhood,
        Adulthood
    }
}
