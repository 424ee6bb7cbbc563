namespace Obsalin
{
    /// <summary>
    /// The texts that the forms show, in English.
    /// </summary>
    public class TranslationStrings
    {
        public static TranslationStrings Current { get; } = new TranslationStrings();

        public string Start { get; } = "Start";
        public string Stop { get; } = "Stop";
        public string Options { get; } = "Options";
        public string Filters { get; } = "Filters";
        public string Login { get; } = "Login";
        public string Username { get; } = "Username";
        public string Password { get; } = "Password";
        public string IsSaveOnlyHasPhone { get; } = "Save only leads that have a phone";
        public string Interval { get; } = "Interval";
        public string GetList { get; } = "Get list";
        public string NextPage { get; } = "Next page";
        public string GetDetail { get; } = "Get detail";
        public string Seconds { get; } = "seconds";
        public string FilterBlockedUrls { get; } = "Blocked URLs (one a line, * as wildcard)";
        public string ResetDefault { get; } = "Reset default";
        public string PhoneInitial { get; } = "(phone initials, separated by commas)";
    }
}
