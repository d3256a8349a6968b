/*
 * Holds a fixed table of nine weapons, built in the constructor through the Weapon helper, and
 * serves it as a lookup list. Rows can be enumerated in table order or found by WeaponId, by
 * WeaponName or by position. Each row's Tooltip falls back to a one-line summary of its figures.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rimifier.Support
{
    /// <summary>
    /// The weapons a colonist can carry; WeaponId is the def name written into the save.
    /// </summary>
    public class WeaponList : IEnumerable<WeaponListItem>, IThingList
    {
        public List<WeaponListItem> List { get; private set; }

        public WeaponList()
        {
            // The order of this table is the order that GetThingByIndex and enumeration use, so
            // inserting a row shifts the index of every row after it.
            List = new List<WeaponListItem>
                       {
                           Weapon("Gun_Pistol", "Pistol", "Pistol", 9, 24, 70, "Single", 0, "Light", "0.3/1.6", 150, 45, 0.3, 4.7),
                           Weapon("Gun_Uzi", "Uzi", "Submachine gun", 5, 20, 55, "Burst (3)", 10, "Light", "0.5/1.7", 320, 95, 0.5, 6.8),
                           Weapon("Gun_Shotgun", "Pump shotgun", "Shotgun", 18, 16, 60, "Single", 0, "Medium", "0.6/1.5", 260, 80, 0.6, 8.6),
                           Weapon("Gun_M16Rifle", "M-16 rifle", "Rifle", 8, 30, 75, "Burst (3)", 8, "Medium", "0.9/1.8", 450, 135, 0.9, 8.9),
                           Weapon("Gun_R4Rifle", "R-4 charge rifle", "Rifle", 10, 30, 80, "Burst (3)", 8, "Medium", "0.9/1.7", 600, 180, 0.9, 11.5),
                           Weapon("Gun_Lee-Enfield", "Lee-Enfield", "Rifle", 15, 34, 85, "Single", 0, "Heavy", "1.4/1.6", 380, 115, 1.4, 5.0),
                           Weapon("Gun_SniperRifle", "Sniper rifle", "Sniper", 25, 45, 95, "Single", 0, "Heavy", "3.0/2.0", 700, 210, 3.0, 5.0),
                           Weapon("Gun_Minigun", "Minigun", "Heavy", 7, 30, 40, "Burst (25)", 4, "Heavy", "2.5/2.3", 1200, 360, 2.5, 36.5),
                           Weapon("Gun_IncendiaryLauncher", "Incendiary launcher", "Launcher", 10, 26, 50, "Single", 0, "Heavy", "1.5/2.0", 500, 150, 1.5, 2.9)
                       };
        }

        /// <summary>
        /// Each argument goes straight into the property of the same meaning; only DisplayName is
        /// derived, for example "Pistol (Gun_Pistol)" from the first row.
        /// </summary>
        private static WeaponListItem Weapon(string id, string name, string weaponClass, int damage, int range, int accuracy,
                                             string firingMode, int burstSpeed, string handling, string warmupCooldown, int buy,
                                             int sell, double aimTime, double damagePerSecond)
        {
            return new WeaponListItem
                       {
                           WeaponId = id,
                           WeaponName = name,
                           DisplayName = string.Format("{0} ({1})", name, id),
                           Class = weaponClass,
                           Damage = damage,
                           Range = range,
                           Accuracy = accuracy,
                           FiringMode = firingMode,
                           BurstSpeed = burstSpeed,
                           Handling = handling,
                           WarmupCooldown = warmupCooldown,
                           Buy = buy,
                           Sell = sell,
                           AimTime = aimTime,
                           DamagePerSecond = damagePerSecond
                       };
        }

        public IEnumerator<WeaponListItem> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator hands back the generic one, so both walk the same list.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IThing GetThingById(string id)
        {
            // This is an exact, case-sensitive comparison; List.Find returns null when no WeaponId
            // matches.
            return List.Find(item => item.WeaponId == id);
        }

        public IThing GetThingByValue(string value)
        {
            // This compares against WeaponName, not DisplayName, so "Pistol" finds the first row
            // but "Pistol (Gun_Pistol)" returns null.
            return List.Find(item => item.WeaponName == value);
        }

        public IThing GetThingByIndex(int index)
        {
            // There is no bounds check: an index outside 0 to 8 makes the list indexer throw
            // ArgumentOutOfRangeException.
            return List[index];
        }
    }

    public class WeaponListItem : IThing
    {
        public string WeaponId { get; set; }
        public string WeaponName { get; set; }
        public string DisplayName { get; set; }
        public string Class { get; set; }
        public int Damage { get; set; }
        public int Range { get; set; }
        public int Accuracy { get; set; }
        public string FiringMode { get; set; }
        public int BurstSpeed { get; set; }
        public string Handling { get; set; }
        public string WarmupCooldown { get; set; }
        public int Buy { get; set; }
        public int Sell { get; set; }
        public double AimTime { get; set; }
        public double DamagePerSecond { get; set; }

        /// <summary>
        /// While this is null, Tooltip builds its text from the figures.
        /// </summary>
        private string _tooltip;

        /// <summary>
        /// The weapon's figures in one line, unless a text of its own is set.
        /// </summary>
        public string Tooltip
        {
            get
            {
                // For the pistol row this gives "Pistol: 9 damage, range 24, accuracy 70%, Single,
                // 4.7 damage per second.", with the decimal formatted by the current culture.
                return _tooltip ?? string.Format("{0}: {1} damage, range {2}, accuracy {3}%, {4}, {5} damage per second.",
                                                 WeaponName, Damage, Range, Accuracy, FiringMode, DamagePerSecond);
            }
            // Assigning null brings back the computed summary.
            set { _tooltip = value; }
        }
    }
}
