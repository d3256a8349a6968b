/*
 * Holds a fixed catalogue of 21 backstories, each with a numeric id, a title, a type label and
 * description text taken from the app's resources, and serves IThingList lookups over it. The
 * parameterless constructor always builds the full catalogue. The typed constructor builds it
 * first and then narrows it to childhood or adulthood entries by matching the type label text.
 * Lookups search whichever list the instance ended up holding, so the same id or index can give
 * different results on a filtered and an unfiltered instance. Entries added later through Add join
 * that same list and take part in every lookup.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rimifier.Support
{
    /// <summary>
    /// Exposes its items both by enumeration and through IThingList, and every member reads or
    /// writes the single List property.
    /// </summary>
    public class BackstoryList : IEnumerable<BackstoryListItem>, IThingList
    {
        /// <summary>
        /// The private setter lets only this class swap the list, which the typed constructor does
        /// after filtering; callers can still change the contents of the returned list directly.
        /// </summary>
        public List<BackstoryListItem> List { get; private set; }

        /// <summary>
        /// Ids run from 0 to 20 in list order, so in a full list an entry's StoryId equals its
        /// index; ids 0 to 13 are adult stories and 14 to 20 are childhood ones.
        /// </summary>
        public BackstoryList()
        {
            List = new List<BackstoryListItem>();

            List.AddRange(new[]
                              {
                                  new BackstoryListItem
                                      {
                                          // StoryType is plain text, and the typed constructor
                                          // filters on exactly "Childhood" and "Adulthood", so any
                                          // other spelling or case here keeps the entry out of
                                          // both filtered lists.
                                          StoryId = 0,
                                          StoryTitle = "Colony settler",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_ColonySettler
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 1,
                                          StoryTitle = "Medieval farm oaf",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_MedievalFarmOaf
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 2,
                                          StoryTitle = "Medieval lord",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_MedievalLord
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 3,
                                          StoryTitle = "Urbworld entrepreneur",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_UrbworldEntrepreneur
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 4,
                                          StoryTitle = "Deep space miner",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_DeepSpaceMiner
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 5,
                                          StoryTitle = "Navy scientist",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_NavyScientist
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 6,
                                          StoryTitle = "Military commissar",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_MilitaryCommissar
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 7,
                                          StoryTitle = "Con Artist",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_ConArtist
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 8,
                                          StoryTitle = "Space pirate",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_SpacePirate
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 9,
                                          StoryTitle = "Pit Brawler",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_PitBrawler
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 10,
                                          StoryTitle = "Illegal shipwright",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_IllegalShipwright
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 11,
                                          StoryTitle = "Courtesean",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_Courtesean
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 12,
                                          StoryTitle = "Space Marine",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_SpaceMarine
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 13,
                                          StoryTitle = "Assassin",
                                          StoryType = "Adulthood",
                                          StoryDescription = Properties.Resources.Story_Assassin
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 14,
                                          StoryTitle = "Midworld nerd",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_MidworldNerd
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 15,
                                          StoryTitle = "Medieval slave",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_MedievalSlave
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 16,
                                          StoryTitle = "Medieval lordling",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_MedievalLordling
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 17,
                                          StoryTitle = "Urbworld urchin",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_UrbworldUrchin
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 18,
                                          StoryTitle = "Vatgrown soldier",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_VatgrownSoldier
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 19,
                                          StoryTitle = "Manufactured in a factory",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_ManufacturedInFactory
                                      },
                                  new BackstoryListItem
                                      {
                                          StoryId = 20,
                                          StoryTitle = "Traded around",
                                          StoryType = "Childhood",
                                          StoryDescription = Properties.Resources.Story_TradedAround
                                      }
                              });
        }

        /// <summary>
        /// Chains to the parameterless constructor so the full catalogue exists before it is
        /// filtered.
        /// </summary>
        public BackstoryList(BackstoryTypes type)
            : this()
        {
            // A BackstoryTypes value other than Childhood or Adulthood matches no case and leaves
            // the full 21-entry list in place.
            switch (type)
            {
                case BackstoryTypes.Childhood:
                    // FindAll returns a new list, so the full list built by the chained
                    // constructor is dropped; this instance then holds the 7 entries with ids 14
                    // to 20, in their original order.
                    List = List.FindAll(where => where.StoryType == "Childhood");
                    break;
                case BackstoryTypes.Adulthood:
                    // Keeps the 14 entries with ids 0 to 13, whose indices still equal their ids.
                    List = List.FindAll(where => where.StoryType == "Adulthood");
                    break;
            }
        }

        /// <summary>
        /// Appends without checking for an existing StoryId or title, so a duplicate is stored and
        /// lookups return whichever match comes first in the list.
        /// </summary>
        public void Add(BackstoryListItem item)
        {
            List.Add(item);
        }

        /// <summary>
        /// Enumerates the current List, so after filtering only the kept entries are yielded;
        /// changing the list during enumeration makes the enumerator throw.
        /// </summary>
        public IEnumerator<BackstoryListItem> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        /// <summary>
        /// Non-generic form required by IEnumerable, forwarding to the typed enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Matches on StoryId, not position: on a childhood-only list, "14" finds "Midworld nerd"
        /// while "0" finds nothing and returns null.
        /// </summary>
        public IThing GetThingById(string id)
        {
            // The id is parsed inside the predicate, once per item checked; a non-numeric or null
            // id throws on the first comparison, but on an empty list nothing is parsed and null
            // is returned.
            return List.Find(item => item.StoryId == int.Parse(id));
        }

        /// <summary>
        /// Compares titles by exact, case-sensitive equality and returns the first match, or null
        /// when none matches.
        /// </summary>
        public IThing GetThingByValue(string value)
        {
            return List.Find(item => item.StoryTitle == value);
        }

        /// <summary>
        /// Uses position in the current list, which differs from StoryId once filtered: index 0 of
        /// a childhood-only list is the entry with id 14.
        /// </summary>
        public IThing GetThingByIndex(int index)
        {
            // An index below zero or past the last entry throws ArgumentOutOfRangeException rather
            // than returning null.
            return List[index];
        }
    }

    /// <summary>
    /// Data holder for one backstory; its type label is free text and is not checked against
    /// BackstoryTypes.
    /// </summary>
    public class BackstoryListItem : IThing
    {
        public int StoryId { get; set; }
        public string StoryTitle { get; set; }
        public string StoryType { get; set; }
        public string StoryDescription { get; set; }
        /// <summary>
        /// Aliases StoryDescription, so setting the tooltip rewrites the description, and setting
        /// the description changes the tooltip.
        /// </summary>
        public string Tooltip {
            get { return StoryDescription; }
            set { StoryDescription = value; }
        }
    }
}
