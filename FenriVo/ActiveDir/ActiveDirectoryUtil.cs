using System;
using System.Collections.Generic;
using System.DirectoryServices;


namespace FenriVo.ActiveDir
{
    /// <summary>
    /// Looks up directory user accounts by user name and wraps each match in an ADUserDetail.
    /// </summary>
    public class ActiveDirectoryUtil
    {
        /// <summary>
        /// Gets all AD info for the specified user
        /// </summary>
        /// <param name="Username"></param>
        /// <returns></returns>
        public List<ADUserDetail> GetADInfo(string Username)
        {

            // Returns every account matching the user name, or null when building any of them
            // fails. A failed query still throws.
            var TheADUsersFound = new List<ADUserDetail>();
            var search = new DirectorySearcher
            {
                SearchRoot = new DirectoryEntry("")
            };
            search.Filter = _GetFilter(Username);
            // Each result carries property names only. Values are read later through
            // GetDirectoryEntry.
            search.PropertyNamesOnly = true;
            // 2.5 seconds in ticks: 2.5 × 10,000,000 = 25,000,000.
            search.ServerPageTimeLimit = new System.TimeSpan(Convert.ToInt64(decimal.Parse("2.5") * 10000000));
            search.ServerTimeLimit = new System.TimeSpan(Convert.ToInt64(decimal.Parse("2.5") * 10000000));
            search.ReferralChasing = ReferralChasingOption.None;

            // FindAll runs outside the try, so a query error reaches the caller instead of giving
            // null.
            SearchResultCollection sResults = search.FindAll();

            try
            {
                foreach (SearchResult result in sResults)
                {
                    TheADUsersFound.Add(new ADUserDetail(result.GetDirectoryEntry()));
                }
            }
            catch (Exception)
            {
                // Any failure drops the partial list, so callers must check for null.
                TheADUsersFound = null;
            }

            sResults.Dispose();
            search.Dispose();
            return TheADUsersFound;

        }


        #region Private Methods
        /// <summary>
        /// Returns the template to be used to conduct an AD query
        /// </summary>
        /// <param name="AttributeName"></param>
        /// <param name="AttributeValue"></param>
        /// <returns></returns>
        private string GetTemplate(string AttributeName, string AttributeValue)
        {
            return string.Format(GlobalConstants.MembershipAttributeSelectString(), AttributeName, AttributeValue);
        }


        /// <summary>
        /// Builds the search filter for the specified user name
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        private string _GetFilter(string UserName)
        {
            string TheAttributeNameAndValue = string.Empty;
            TheAttributeNameAndValue = GetTemplate(GlobalConstants.AD_FIELD_USER_NAME(), UserName);
            return GlobalConstants.ATTRIBUTE_FORMAT_STRING() + TheAttributeNameAndValue + GlobalConstants.ATTRIBUTE_FORMAT_CLOSE();
        }

        /// <summary>
        /// Returns the first value of the specified property, or an empty string if the entry does not contain it
        /// </summary>
        /// <param name="TheDirEntRes"></param>
        /// <param name="PropertyName"></param>
        /// <returns></returns>
        private string _GetProperty(DirectoryEntry TheDirEntRes, string PropertyName)
        {
            // Only the first value of a multi-valued property is returned.
            return TheDirEntRes.Properties.Contains(PropertyName) ? TheDirEntRes.Properties[PropertyName][0].ToString() : string.Empty;
        }




        #endregion
    }
}
