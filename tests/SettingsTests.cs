/*
 * Checks that TTConfig targets Google Play and, for that store, reports incremental achievements
 * as unsupported.
 */
using NUnit.Framework;
using TripTrap;

public class SettingsTests
{
    [Test]
    public void GooglePlayTurnsIncrementalAchievementsOff()
    {
        Assert.That(TTConfig.storeType, Is.EqualTo(StoreType.GooglePlay));
        Assert.That(TTConfig.supportsIncrementalAchievements, Is.False);
    }
}
