/*
 * Holds colonist entries in a list that starts empty and is filled through Add, and serves
 * IThingList lookups over it. Both id and value lookups match ColonistId, never the names.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rimifier.Support
{
    public class PawnList : IEnumerable<PawnListItem>, IThingList
    {
        public List<PawnListItem> List { get; private set; }

        public PawnList()
        {
            List = new List<PawnListItem>();
        }

        public void Add(PawnListItem item)
        {
            List.Add(item);
        }

        public IEnumerator<PawnListItem> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IThing GetThingById(string id)
        {
            return GetThingByValue(id);
        }

        public IThing GetThingByValue(string value)
        {
            // Exact, case-sensitive match that returns the first hit or null; Add does not reject
            // duplicate ids.
            return List.Find(item => item.ColonistId == value);
        }

        public IThing GetThingByIndex(int index)
        {
            // Throws ArgumentOutOfRangeException for an index outside the list.
            return List[index];
        }
    }

    public class PawnListItem : IThing
    {
        public string ColonistId { get; set; }
        public string ColonistName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Aliases DisplayName, so setting the tooltip changes the display name.
        /// </summary>
        public string Tooltip
        {
            get { return DisplayName; }
            set { DisplayName = value; }
        }
    }
}
