/*
 * Holds the English default texts for the settings dialog's tabs, labels and reset button.
 * BaseConfig<CT>.Current gives one shared instance, and the tests compare control texts against
 * its properties.
 */
using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// The texts that the forms show, in English by default.
    /// </summary>
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone number";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset default";
        /// <summary>
        /// The tests expect the phone-initials info label to end with this text.
        /// </summary>
        public string PhoneInitial { get; set; } = "phone initials";
    }
}
