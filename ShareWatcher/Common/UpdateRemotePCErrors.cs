/*
 * Collects error messages from remote computer updates; Computers empties the list before each
 * delete or rename demand.
 */
using System.Collections.Generic;


namespace ShareWatcher.Common
{
    public class UpdateRemotePCErrors
    {
        public List<UpdateRemotePCError> Errors = new List<UpdateRemotePCError>();
    }

    public class UpdateRemotePCError
    {
        public string ErrorMessage;
    }
}
