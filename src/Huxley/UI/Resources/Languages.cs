/*
 * Holds the texts that the program shows, as static properties. GetLocalisedText finds enum texts
 * by reflection on the name Type_Value, so renaming an entry makes that value show its bare name
 * instead.
 */
namespace VALNEVIK.Huxley.UI.Resources
{
    /// <summary>The texts that the program shows; an enum value's text is its "Type_Value" entry.</summary>
    public static class Languages
    {
        public static string ProfitSplitCompanyType_Company => "Company";
        public static string ProfitSplitCompanyType_Partnership => "Partnership";
        public static string ProfitSplitCompanyType_UnitTrust => "Unit Trust";
        public static string ProfitSplitCompanyType_AccountHeader_Company => "Shareholder Header Account";
        public static string ProfitSplitCompanyType_AccountHeader_Partnership => "Partner Header Account";
        public static string ProfitSplitCompanyType_AccountHeader_UnitTrust => "Unitholder Header Account";
        public static string UIValidationCode_InvalidApportionmentPercentage => "The percentages must total 100%.";
        public static string UIExceptionCode_LostConnection => "The connection to the company file was lost.";
        /// <summary>
        /// Callers fill in {0}; with a line break as the argument, the two markers leave an empty
        /// line between the sentences.
        /// </summary>
        public static string RollBackAFinancialYear_WindowClose_Warning_Message =>
            "All other windows must be closed before you roll back the financial year.{0}{0}Click OK to close them and continue, or Cancel to stop.";
        /// <summary>
        /// These entries are read by their exact names, so each caller's spelling must match them.
        /// </summary>
        public static string SingleUserOpertation_TellUsersToSignOut_Header => "Have all other users signed out?";
        public static string SingleUserOpertation_TellUsersToSignOut_Message =>
            "Only one person can use the company file while the financial year is rolled back. Ask everyone else to sign out before you continue.";
        public static string SingleUserOpertation_TellUsersToSignOut_YesButton => "Yes, continue";
        public static string SingleUserOpertation_TellUsersToSignOut_NoButton => "No, not yet";
    }
}
