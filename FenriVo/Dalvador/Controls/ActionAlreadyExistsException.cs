/*
 * An ArgumentException subtype that has only a parameterless constructor, so it carries no custom
 * message.
 */
using System;

namespace Dalvador.Controls
{
    public class ActionAlreadyExistsException : ArgumentException
    {
        public ActionAlreadyExistsException()
            : base() { }
    }
}
