namespace TripTrap
{
    /// <summary>
    /// A set of levels.
    /// </summary>
    public class TTSet
    {
        /// <summary>
        /// The number of this set among the game's sets.
        /// </summary>
        public int index;

        public TTSet(int index)
        {
            this.index = index;
        }
    }
}
