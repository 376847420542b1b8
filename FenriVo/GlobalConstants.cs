namespace FenriVo
{
    public static class GlobalConstants
    {
        public static string AD_FIELD_USER_NAME() { return "sAMAccountName"; }
        public static string MembershipAttributeSelectString() { return "({0}={1})"; }
        public static string ATTRIBUTE_FORMAT_STRING() { return "(&(objectCategory=person)(objectClass=user)"; }
        public static string ATTRIBUTE_FORMAT_CLOSE() { return ")"; }

        /// <summary>
        /// Matches any character that is not a digit, so a match means the text is not a number.
        /// </summary>
        public static string NumberRegex() { return "[^0-9]"; }
    }
}
