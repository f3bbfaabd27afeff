namespace TripTrap
{
    /// <summary>
    /// The store the game is built for.
    /// </summary>
    public enum StoreType
    {
        GooglePlay
    }
}
