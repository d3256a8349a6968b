using System.Collections.Generic;
using Rimifier.Support.ResourceManager;

namespace Rimifier.Support.ZoneManager
{
    /// <summary>
    /// The stockpile zones of a save, in the order they stand in AllZones.
    /// </summary>
    public class ZoneList : List<Zone>
    {
    }

    public class Zone
    {
        public string Name { get; set; }
        public string Color { get; set; }
        public string Priority { get; set; }
        public List<ZoneSquare> ZoneSlabs { get; private set; }

        public Zone()
        {
            ZoneSlabs = new List<ZoneSquare>();
        }
    }

    /// <summary>
    /// One square of a zone and the resource lying on it, if any.
    /// </summary>
    public class ZoneSquare
    {
        private Resource _sittingResource;

        public ZoneSquare(Zone zone, string position)
        {
            Zone = zone;
            Positon = position;
        }

        public Zone Zone { get; private set; }
        public string Positon { get; private set; }

        /// <summary>
        /// A resource picked from the editor's list is a template shared by every square and has
        /// no position, so the square keeps a copy of its own that takes over the ID, position
        /// and stack of the resource it replaces; saving then rewrites that resource instead of
        /// adding another.
        /// </summary>
        public Resource SittingResource
        {
            get { return _sittingResource; }
            set
            {
                var place = value != null && value.Pos == null && _sittingResource != null ? _sittingResource : value;
                _sittingResource = value == null ? null : Copy(value, place);
            }
        }

        /// <summary>
        /// The stack of the sitting resource; zero, and nothing kept, on an empty square.
        /// </summary>
        public int StackCount
        {
            get { return _sittingResource == null ? 0 : _sittingResource.StackCount; }
            set
            {
                if (_sittingResource != null)
                    _sittingResource.StackCount = value;
            }
        }

        private static Resource Copy(Resource type, Resource place)
        {
            return new Resource
                       {
                           Def = type.Def,
                           ResourceType = type.ResourceType,
                           Health = type.Health,
                           Id = place.Id,
                           Pos = place.Pos,
                           StackCount = place.StackCount
                       };
        }
    }

    public class StockpilePriority
    {
        /// <summary>
        /// The priorities a stockpile zone can have, lowest first.
        /// </summary>
        public string[] Priorities()
        {
            return new[] { "Low", "Normal", "Preferred", "Important", "Critical" };
        }
    }
}
