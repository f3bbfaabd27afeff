using System.Collections.Generic;

namespace TripTrap
{
    /// <summary>
    /// The game's sets of levels.
    /// </summary>
    public class TTSetLevelData
    {
        public List<TTSet> sets = new List<TTSet>();

        /// <summary>
        /// Adds the special event sets, numbered from TTConfig.SPECIAL_EVENT_BASE_SET_INDEX in the
        /// order that TTConfig names the events: Halloween, Christmas, Valentine.
        /// </summary>
        public TTSetLevelData()
        {
            for (int i = 0; i < 3; i++)
            {
                sets.Add(new TTSet(TTConfig.SPECIAL_EVENT_BASE_SET_INDEX + i));
            }
        }

        public TTSet GetHalloweenSet()
        {
            return GetSet(TTConfig.SPECIAL_EVENT_BASE_SET_INDEX);
        }

        public TTSet GetChristmasSet()
        {
            return GetSet(TTConfig.SPECIAL_EVENT_BASE_SET_INDEX + 1);
        }

        public TTSet GetValentineSet()
        {
            return GetSet(TTConfig.SPECIAL_EVENT_BASE_SET_INDEX + 2);
        }

        /// <summary>
        /// The set with this index, or null when it is not there.
        /// </summary>
        private TTSet GetSet(int index)
        {
            return sets.Find(set => set.index == index);
        }
    }
}
