/*
 * The English captions for the options dialog (CT) and for the main window (Language). Each class
 * derives from BaseConfig of itself, so the forms take their texts from the one shared Current
 * instance, as InitializeComponent does with Language.Current. A default value here is the text
 * the user sees unless something replaces it.
 */
using Sunny.UI;

namespace Obsalin
{
    /// <summary>Texts of the options dialog.</summary>
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        /// <summary>
        /// Caption for the checkbox of the same name. When that box is ticked, leads with no broker
        /// phone are left out of the results.
        /// </summary>
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone number";
        public string Interval { get; set; } = "Waiting between requests";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset to default";
        /// <summary>
        /// The tests expect the phone-prefix info label to end with this sentence, after the
        /// prefixes that were entered.
        /// </summary>
        public string PhoneInitial { get; set; } = "Only phone numbers that start with these prefixes are saved.";
    }

    /// <summary>Texts of the main window.</summary>
    public class Language : BaseConfig<Language>
    {
        /// <summary>
        /// BtnProses starts with this caption, and the tests expect it to show this text again once
        /// a run has ended.
        /// </summary>
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string Continue { get; set; } = "Continue";
        public string Options { get; set; } = "Options";
        public string Actions { get; set; } = "Actions";
        public string ExportToExcel { get; set; } = "Export to Excel";
        public string AddList { get; set; } = "Add list";
        public string RefreshList { get; set; } = "Refresh lists";
        public string Category { get; set; } = "Property type";
        /// <summary>
        /// Labels the number box that sets how many leads a run collects. That box accepts values
        /// from 1 to 100000.
        /// </summary>
        public string LimitResults { get; set; } = "Leads";
        /// <summary>
        /// Shown in a label that stays hidden until the form makes it visible.
        /// </summary>
        public string Waiting { get; set; } = "Waiting...";
    }
}
