/*
 * Holds the program's adjustable settings as auto-properties with defaults, so a new instance is
 * usable before any values are loaded.
 */
using Z.ExtensionMethods;

namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; } = "xxxx-xxxx-xxx".SERT();
        public string FilterPhoneInitial { get; set; } = "6285,6281,6823,6856,6857,6858,628,08".SERT();
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public bool IsSaveOnlyHasPhone { get; set; } = false;
        /// <summary>
        /// Each Interval setting is a Min and Max pair; the defaults keep Min below Max, but
        /// nothing here enforces that order.
        /// </summary>
        public int IntervalListMin { get; set; } = 3;
        public int IntervalListMax { get; set; } = 5;
        public int IntervalNextPageMin { get; set; } = 3;
        public int IntervalNextPageMax { get; set; } = 5;
        public int IntervalDetailMin { get; set; } = 3;
        public int IntervalDetailMax { get; set; } = 5;
        public string FilterUrls { get; set; } = "property-for-rent/?,properties-for-rent/?".SERT();
    }
}
