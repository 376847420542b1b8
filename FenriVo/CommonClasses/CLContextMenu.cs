/*
 * Writes and removes Windows Explorer context menu entries in the registry. A simple item is a key
 * under ClassesRoot\root\shell\ holding a display name, an optional icon and a command subkey. A
 * cascading item is a parent key there whose SubCommands value lists child keys, and those
 * children are written separately under a LocalMachine shell path. Every key name gets the prefix
 * given to the constructor, and UseOn.WhiteSpace applies the item under every other UseOn name
 * except NotFound.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;

namespace FenriVo.CommonClasses
{
    /// <summary>
    /// Adds a context menu to certain shell actions
    /// </summary>
    public class CLContextMenu
    {

        /// <summary>
        /// The parent icon is written on every cascading parent this instance creates, and the
        /// prefix is put before every key name it writes or deletes.
        /// </summary>
        public CLContextMenu(string ParentIconPath, string KeyPrefix)
        {
            _ParentIconPath = ParentIconPath;
            _KeyPrefix = KeyPrefix;
        }

        #region Simple Menu Item

        public void AddSimpleMenuItem(UseOn useOn, string ItemName, string Command, string[] CommandParams, string IconPath, MultiSelectModels MultiSelectModel)
        {

            if (useOn == UseOn.WhiteSpace)
            {

                // Enum.GetNames yields names, so each one is parsed back to UseOn. WhiteSpace and
                // NotFound are skipped, and every other value is mapped to its registry root, e.g.
                // Folders gives Directory\shell\ plus the prefixed ItemName.
                foreach (var item in Enum.GetNames(typeof(UseOn)))
                {

                    if ((GetUseString(item) != UseOn.WhiteSpace) && (GetUseString(item) != UseOn.NotFound))
                    {
                        AddKeyAndCommandSubKey(Registry.ClassesRoot, GetUseString(GetUseString(item)) + _TheShellKey,
                                           _KeyPrefix + ItemName,
                                           ItemName, Command,
                                           CommandParams, IconPath, MultiSelectModel);


                    }
                }

            }
            else

            {

                // A single target: Files maps to *, so the item shows for every file type under
                // *\shell\ plus the prefixed ItemName.
                AddKeyAndCommandSubKey(Registry.ClassesRoot, GetUseString(useOn) + _TheShellKey,
                                        _KeyPrefix + ItemName,
                                        ItemName, Command,
                                        CommandParams, IconPath, MultiSelectModel);

            }

        }

        public void DelSimpleMenuItem(UseOn useOn, string ItemName)
        {
            if (useOn == UseOn.WhiteSpace)
            {

                foreach (var item in Enum.GetNames(typeof(UseOn)))
                {

                    if ((GetUseString(item) != UseOn.WhiteSpace) && (GetUseString(item) != UseOn.NotFound))
                    {

                        DelKeyAndCommandSubKey(Registry.ClassesRoot, GetUseString(GetUseString(item)) + _TheShellKey, _KeyPrefix + ItemName);
                    }
                }

            }
            else
            {

                DelKeyAndCommandSubKey(Registry.ClassesRoot, GetUseString(useOn) + _TheShellKey, _KeyPrefix + ItemName);
            }
        }

        #endregion

        #region Parent Item and Sub Items
        public void AddParentAndSubMenuItem(UseOn useOn, string ParentName, string ChildName, string ChildCommand, string[] ChildCommandParams, string ChildIconPath, MultiSelectModels MultiSelectModel)
        {
            if (useOn == UseOn.WhiteSpace)
            {
                foreach (var item in Enum.GetNames(typeof(UseOn)))
                {
                    if ((GetUseString(item) != UseOn.WhiteSpace) && (GetUseString(item) != UseOn.NotFound))
                    {
                        // Each target gets its own parent key, and all of them list the same
                        // prefixed child name in SubCommands.
                        AddParentKey(GetUseString(GetUseString(item)) + _TheShellKey, _KeyPrefix + ParentName, ParentName, _KeyPrefix + ChildName, ChildCommand, _ParentIconPath, ChildIconPath, MultiSelectModel);
                    }
                }
            }
            else
            {
                AddParentKey(GetUseString(useOn) + _TheShellKey, _KeyPrefix + ParentName, ParentName, _KeyPrefix + ChildName, ChildCommand, _ParentIconPath, ChildIconPath, MultiSelectModel);
            }
            // The child itself is written once under the LocalMachine shell path, however many
            // targets there are; only this key receives ChildCommandParams.
            AddKeyAndCommandSubKey(Registry.LocalMachine, _TheShellKeyLM, _KeyPrefix + ChildName, ChildName, ChildCommand, ChildCommandParams, ChildIconPath, MultiSelectModel);
        }

        public void DelParentAndSubMenuItem(UseOn useOn, string ParentItem, string ItemName, string Command, string IconPath)
        {
            if (useOn == UseOn.WhiteSpace)
            {

                foreach (var item in Enum.GetNames(typeof(UseOn)))
                {

                    if ((GetUseString(item) != UseOn.WhiteSpace) && (GetUseString(item) != UseOn.NotFound))
                    {

                        // Deletes each target's parent key, along with its command subkey if it
                        // has one.
                        DelKeyAndCommandSubKey(Registry.ClassesRoot, GetUseString(GetUseString(item)) + _TheShellKey, _KeyPrefix + ParentItem);
                    }
                }
            }

            else
            {
                DelKeyAndCommandSubKey(Registry.ClassesRoot, GetUseString(useOn) + _TheShellKey, _KeyPrefix + ParentItem);
            }

            // Only the child named ItemName is removed from the LocalMachine shell path; any other
            // children the parent listed stay.
            DelKeyAndCommandSubKey(Registry.LocalMachine, _TheShellKeyLM, _KeyPrefix + ItemName);
        }



        public void DelChild(UseOn useOn, string ParentItem, string ChildItemName)
        {
            if (useOn == UseOn.WhiteSpace)
            {

                foreach (var item in Enum.GetNames(typeof(UseOn)))
                {

                    if ((GetUseString(item) != UseOn.WhiteSpace) && (GetUseString(item) != UseOn.NotFound))
                    {

                        // Passes the bare root (e.g. Directory) and the prefixed names; the string
                        // overload appends the shell segment itself.
                        DelChild(GetUseString(GetUseString(item)), _KeyPrefix + ParentItem, _KeyPrefix + ChildItemName);
                    }
                }

            }

            else
            {
                DelChild(GetUseString(useOn), _KeyPrefix + ParentItem, _KeyPrefix + ChildItemName);
            }
        }

        #endregion

        /// <summary>
        /// Builds Path + Key as the item key, so Path Directory\shell\ and Key pfxOpen give
        /// Directory\shell\pfxOpen, with the command stored in its command subkey. A null
        /// CommandParams throws at the foreach before any key is written.
        /// </summary>
        public void AddKeyAndCommandSubKey(RegistryKey RegistryClass, string Path, string Key, string KeyDisplayName, string Command, string[] CommandParams, string IconPath, MultiSelectModels MultiSelectModel)
        {
            RegistryKey rk = null;
            RegistryKey cmd = null;

            Key = Path + Key;                                                       //full path of the menu item key
            string CommandKey = Key + "\\command";                                  //Creates its corresponding command key

            string ParamString = string.Empty;                                      //Parameters passed to the command are also written into the Shell Reg Keys
            foreach (var item in CommandParams)
            {
                // Each parameter becomes a space followed by a quoted % placeholder. For params 1
                // and 2 the command value reads "app.exe" "%1" "%2".
                ParamString = ParamString + " " + "\"%" + item + "\"";
            }

            try
            {
                // CreateSubKey opens the key if it already exists, so re-adding an item overwrites
                // its values instead of failing.
                rk = RegistryClass.CreateSubKey(Key);
                if (rk != null)
                {
                    rk.SetValue("", KeyDisplayName);                              //All key Items must have a dsplay Name

                    // An empty IconPath writes no Icon value, and any Icon left by an earlier call
                    // stays.
                    if (IconPath != string.Empty)
                    {
                        rk.SetValue("Icon", "\"" + IconPath + "\"");
                    }
                }

                // Single adds MultiSelectModel=Single. Other models write nothing here, so a
                // Single value written earlier is left in place.
                if (MultiSelectModel == MultiSelectModels.Single)
                {

                    rk = RegistryClass.CreateSubKey(Key);
                    if (rk != null)
                    {
                        rk.SetValue("", KeyDisplayName);                              //All key Items must have a dsplay Name

                        rk.SetValue("MultiSelectModel", "Single");
                    }
                }



                cmd = RegistryClass.CreateSubKey(CommandKey);

                if (cmd != null)
                {
                    cmd.SetValue("", "\"" + Command + "\"" + ParamString);            //Text must be surrounded by qutoes.
                }
            }
            finally
            {
                // Both keys are closed even when a write throws, which releases their handles.
                if (rk != null)
                {
                    rk.Close();
                }
                if (cmd != null)
                {
                    cmd.Close();
                }
            }
        }

        public void DelKeyAndCommandSubKey(RegistryKey RegistryClass, string ShowOnKey, string ItemName)
        {
            string KeyToBeRemoved = ShowOnKey + ItemName;
            string CommandToBeRemoved = KeyToBeRemoved + "\\command";

            // The command subkey must go first because DeleteSubKey refuses a key that still has
            // subkeys.
            RegistryClass.DeleteSubKey(CommandToBeRemoved, false);                      //No exception is thrown if the key is missing.
            RegistryClass.DeleteSubKey(KeyToBeRemoved, false);                          //No exception is thrown if the key is missing.

        }




        /// <summary>
        /// Creates or opens the cascading parent at UseOnKey + ParentKey in ClassesRoot and appends
        /// ChildKey to its semicolon-terminated SubCommands list.
        /// </summary>
        public void AddParentKey(string UseOnKey, string ParentKey, string ParentDisplayName, string ChildKey, string Command, string ParentIconPath, string IconPath, MultiSelectModels MultiSelectModel)
        {

            RegistryKey cmd = null;

            string KeyPath = UseOnKey + ParentKey;                          //generates overall path to key location
            cmd = Registry.ClassesRoot.OpenSubKey(KeyPath, false);          //checks to see if key is there, if not writes it below

            try
            {
                cmd = Registry.ClassesRoot.CreateSubKey(KeyPath);           //create regiistry folder path if not exists
                if (cmd != null)
                {
                    string ListValue = (string)cmd.GetValue("SubCommands", string.Empty);//list for all child keys in a context menu
                    // Putting ; before the list lets every entry be matched as ;name;. With list
                    // pfxA;pfxB; and child pfxB, ;pfxB; matches, so the child is not added twice,
                    // while a child pfxAB would not falsely match pfxA. When the child is already
                    // listed, MUIVerb and Icon are not rewritten either.
                    if ((";" + ListValue).Contains(";" + ChildKey + ";") == false)             //Child Key has not been added so add
                    {


                        cmd.SetValue("MUIVerb", ParentDisplayName);         //Display Name associated parents context menu
                        cmd.SetValue("SubCommands", ListValue + ChildKey + @";");    //Add child keys to a ; separated list
                        cmd.SetValue("Icon", "\"" + ParentIconPath + "\"");         //Icon Path to parents icon
                    }
                }
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Close();
                }
            }

        }

        /// <summary>
        /// Expects a bare root such as Directory and names that already carry the prefix; the
        /// method appends the shell segment itself.
        /// </summary>
        public void DelChild(string ShowOnKey, string ParentItem, string ChildItemName)
        {
            string CommandToBeRemoved = ChildItemName;                                              //child item key path

            // The child is removed from LocalMachine first, even when the parent key does not
            // exist.
            DelKeyAndCommandSubKey(Registry.LocalMachine, _TheShellKeyLM, CommandToBeRemoved);          //Deletes the child item's key info from AppPathsLocalMahcineKey

            RegistryKey cmd = null;

            string KeyPath = ShowOnKey + _TheShellKey + ParentItem;                                 //path to parent item

            // The key is opened writable so SubCommands can be updated; when the parent is
            // missing, the rest is a no-op.
            cmd = Registry.ClassesRoot.OpenSubKey(KeyPath, true);                                   //opens path to parent item

            if (cmd != null)
            {
                string ListValue = (string)cmd.GetValue("SubCommands", string.Empty);               //Get the string list associated eg item1;item2
                // Example: removing pfxA from pfxA;pfxB; turns ;pfxA;pfxB; into ;pfxB; and then
                // into pfxB;. Removing the last entry from pfxB; leaves ; and then an empty
                // string.
                ListValue = (";" + ListValue).Replace(";" + CommandToBeRemoved + ";", ";").Substring(1);              //Remove the requested item from the list;


                // When no children remain, the parent key is deleted rather than kept as an empty
                // cascading menu.
                if (ListValue != string.Empty)
                {
                    cmd.SetValue("SubCommands", ListValue);                                         //Place back the updated list;
                }
                else
                {
                    //ListValue is empty so the parent item can be deleted
                    Registry.ClassesRoot.DeleteSubKey(KeyPath, false);                              //No exception is thrown if the key is missing.
                }

                cmd.Close();


            }
        }

        #region Privates
        /// <summary>
        /// Maps a target to the registry root its entries go under: * for every file type and
        /// Directory for folders. Values with no case map to an empty root, so the path then starts
        /// with the shell segment.
        /// </summary>
        private string GetUseString(UseOn useOn)
        {
            UseOn _UseOn = useOn;
            switch (_UseOn)
            {
                case UseOn.Files:
                    return @"*";
                case UseOn.Folders:
                    return @"Directory";
                case UseOn.CompressedFolder:
                    return @"CompressedFolder";
                case UseOn.WhiteSpace:
                    return @"CompressedFolder";
                default:
                    return string.Empty;

            }
        }

        /// <summary>
        /// Turns an enum name back into UseOn. Enum.Parse is case-sensitive here, and unknown or
        /// null names give NotFound instead of throwing.
        /// </summary>
        private UseOn GetUseString(string useOn)
        {
            try
            {
                return (UseOn)Enum.Parse(typeof(UseOn), useOn);
            }
            catch (Exception)
            {

                return UseOn.NotFound;
            }

        }
        #endregion

    #region Local Variables & Constants

        string _ParentIconPath;
        string _KeyPrefix;

        /// <summary>
        /// _TheShellKey must stay declared above _TheShellKeyLM because static fields initialize in
        /// text order. In the reversed order the LocalMachine path would be built without the shell
        /// segment, since adding a null string adds nothing.
        /// </summary>
        static String _TheShellKey = @"\shell\";
        static String _TheShellKeyLM = CommonClassesReg.AppPathsLocalMahcineKey + _TheShellKey;
    #endregion
    }
}
