/*
 * Models a stored resource stack and the fixed set of resource kinds it can be.
 * CreateDefaultResource builds an empty stack of a given kind and copies the kind's Name into Def.
 * ResourceTypes supplies eight kinds, each with an identifier Name and a readable Value.
 */
using System.Collections.Generic;

namespace Rimifier.Support.ResourceManager
{
    public class Resource
    {
        public string Def { get; set; }
        public string Id { get; set; }
        public string Pos { get; set; }
        public int Health { get; set; }
        public int StackCount { get; set; }
        public ResourceType ResourceType { get; set; }

        private int GenerateId(int minimum, int maximum)
        {
            // Next excludes the upper bound, so the result lies from minimum to maximum - 1.
            return Support.RandomHelper.Instance.Next(minimum, maximum);
        }

        public static Resource CreateDefaultResource(ResourceType resourceType)
        {
            // Id and Pos stay null and Health stays 0; only Def, StackCount and ResourceType are
            // set.
            var r = new Resource();
            r.Def = resourceType.Name;
            r.StackCount = 0;
            r.ResourceType = resourceType;
            return r;
        }

        public override string ToString()
        {
            // Needs ResourceType set, as CreateDefaultResource does; an instance built with new
            // and never given one throws NullReferenceException here.
            return ResourceType.Name;
        }
    }

    public class ResourceType
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ResourceTypes
    {
        private readonly List<ResourceType> _resourceList;

        public ResourceTypes()
        {
            var list = new List<ResourceType>();
            list.Add(new ResourceType { Name = "MealNutrientPaste", Value = "Nutrient Paste" });
            list.Add(new ResourceType { Name = "Potatoes", Value = "Potatoes" });
            list.Add(new ResourceType { Name = "Medicine", Value = "Medicine" });
            list.Add(new ResourceType { Name = "Shells", Value = "Shells" });
            list.Add(new ResourceType { Name = "Missiles", Value = "Missiles" });
            list.Add(new ResourceType { Name = "Silver", Value = "Silver" });
            list.Add(new ResourceType { Name = "Metal", Value = "Metal" });
            list.Add(new ResourceType { Name = "Uranium", Value = "Uranium" });

            _resourceList = list;
        }

        public List<ResourceType> Resources()
        {
            // Returns the same list on every call, so a caller's changes are seen by later callers
            // of this instance.
            return _resourceList;
        }
    }
}
