/*
 * Holds process-wide settings in static fields of one static class: version identifiers, the
 * target store, set counts, feature switches and debug switches. Fields without an initializer
 * start as false or zero by C# default. The static constructor runs once, after the field
 * initializers, to derive supportsIncrementalAchievements from storeType.
 */
namespace TripTrap
{
    public static class TTConfig
    {		
        public static string version = "108000";
        public static long build = 1500000199L;
        public static string versionDisplayString = "1.8.0";

        public static StoreType storeType = StoreType.GooglePlay;
        /// <summary>
        /// Set only by the static constructor from storeType, so later changes to storeType do not
        /// recompute it.
        /// </summary>
        public static bool supportsIncrementalAchievements;
        
        public static int NUM_SETS = 5;
        public static int SPECIAL_EVENT_BASE_SET_INDEX = 50;

        public static int iOSFreeBuildNumber = 190;
        
        public static bool VIDEO_RECORDING_ENABLED;
        public static bool VIDEO_REWARDS_ENABLED = true; // rewarded video ads
        public static bool ICLOUD_ENABLED;
        public static bool USE_SINGLE_GC_BUTTON; // Game Center
        public static bool PROGRESS_MENU_ENABLED;
        public static bool TSHIRTS_ENABLED;
        public static bool IAP_NO_ADS = true;
        public static bool SPECIAL_EVENTS_ENABLED = true;
        public static bool HALLOWEEN_EVENT_ENABLED;
        public static bool CHRISTMAS_EVENT_ENABLED;
        public static bool VALENTINE_EVENT_ENABLED;
        
        // debug/testing
        public static bool UNLOCK_ALL_LEVELS = false;
        public static bool FORCE_ENABLE_PUZZLE_MODE = false;
        public static bool UNLOCK_ALL_SETS = false;
        public static bool ALWAYS_GIVE_HELMET_REWARD = false;
        public static bool DEBUG_ACHIEVEMENTS = false;
        public static bool IGNORE_MIN_TIME_FOR_ADS = false;
        public static bool IGNORE_NO_ADS = false;
        public static bool USE_TEST_ADS = false;
        public static bool FORCE_USE_AMAZON_TSHIRT_LINK = false;
        public static bool DEBUG_PERSISTENCE;
        public static bool VERBOSE_IAPS = false;
        public static bool TEST_RATE_US = false;
        public static bool LOCAL_NOTIFICATION_TEST = false;
        public static bool FORCE_SHOW_REWARD_VIDEO_BUTTON;

        static TTConfig()
        {
            // Runs after the field initializer, so this assignment is the value storeType holds
            // once the class is initialized.
            storeType = StoreType.GooglePlay;
            // GooglePlay yields false, and any other store type yields true.
            if (storeType == StoreType.GooglePlay)
            {
                supportsIncrementalAchievements = false;
            }
            else
            {
                supportsIncrementalAchievements = true;
            }
        }
    }    
}
