/*
 * Defines an enum listing six resource kinds.
 */
namespace Rimifier.Support
{
    public enum ResourceTypesOld
    {
        /// <summary>
        /// Values are implicit, from 0 for Money to 5 for Missiles, so reordering members changes
        /// their integers.
        /// </summary>
        Money,
        Food,
        Metal,
        Medicine,
        Shells,
        Missiles
    }
}
