using System.Collections.Generic;

namespace FenriVo.Menus
{

    /// <summary>
    /// Keeps one shared back and forward history of menu methods for the whole app, with
    /// MenuHistoryCount as the index of the current entry and -1 when empty.
    /// </summary>
    public static class MenuNavigation
    {

        private static List<dMenuMethod> MenuMethods = new List<dMenuMethod>();
        private static int MenuHistoryCount = -1;

        public static int MaxHistory = 20;

        public delegate void dButtonControl();
        public delegate void dMenuMethod(bool AddToNavHistory);

        public static event dButtonControl FirstMenuOptionReached;
        public static event dButtonControl LastMenuOptionReached;

        public static event dButtonControl BackValid;
        public static event dButtonControl ForwardValid;

        #region ----- Main Subs -----

        /// <summary>
        /// Adds to Menu Navigation List
        /// </summary>
        /// <param name="MenuMethod">Should be a method in the form of MethodName(bool AddToNavHistory)</param>
        public static void Add(dMenuMethod MenuMethod)
        {
            // If Method already in Navigation History List
            if (MenuHistoryCount > -1 && MenuMethod == MenuMethods[MenuHistoryCount])
            {
                return;
            }

            // Adding after moving back drops every entry ahead of the current one, the same way
            // browser history does.
            if (MenuHistoryCount < MenuMethods.Count - 1)
            {
                // Remove anything ahead of where we are in MenuMethods
                MenuMethods.RemoveRange(MenuHistoryCount + 1, MenuMethods.Count - (MenuHistoryCount + 1));
            }

            // Add the method
            MenuMethods.Add(MenuMethod);

            // And track it
            if (MenuHistoryCount != MaxHistory)
            {
                MenuHistoryCount++;
            }
            else
            {
                MenuMethods.RemoveAt(0);
            }


            // Check Back
            if (MenuMethods.Count > 1)
            {
                BackValid?.Invoke(); // If greater than 1 in menu steps
            }

            // Check Forward - 1st one can't be a forward step as just added
            LastMenuOptionReached?.Invoke();
        }
        #endregion

        public static void Back()
        {
            int thisMethodCount;

            // If there aren't any menus yet
            if (MenuMethods.Count == 0)
            {
                FirstMenuOptionReached?.Invoke();
                return;
            }

            // Back at the first entry calls that entry again instead of going below index 0.
            thisMethodCount = MenuHistoryCount == 0 ? 0 : MenuHistoryCount - 1;

            if (thisMethodCount == 0)
            {
                FirstMenuOptionReached?.Invoke();
            }

            ForwardValid?.Invoke();

            // The method is passed false so that showing it again doesn't add a new history entry.
            MenuMethods[thisMethodCount].Invoke(false);

            MenuHistoryCount = thisMethodCount;

        }

        public static void Forward()
        {

            int thisMethodCount;

            // If there aren't any menus yet
            if (MenuMethods.Count == 0)
            {
                LastMenuOptionReached?.Invoke();
                return;
            }

            // Forward at the last entry calls that entry again instead of going past the end.
            thisMethodCount = MenuHistoryCount == MenuMethods.Count - 1 ? MenuMethods.Count - 1 : MenuHistoryCount + 1;

            // If we get to the highest num allowed, reset buttons.
            if (thisMethodCount == MenuMethods.Count - 1)
            {
                LastMenuOptionReached?.Invoke();
            }

            BackValid?.Invoke();

            MenuMethods[thisMethodCount].Invoke(false);

            MenuHistoryCount = thisMethodCount;

        }

        public static void ClearHistory()
        {
            MenuMethods.Clear();
            MenuHistoryCount = -1;
        }

    }
}
