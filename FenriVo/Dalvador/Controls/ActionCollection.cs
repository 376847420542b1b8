/*
 * A typed collection of Action objects that shares one provider with its items.
 */
using System;
using System.Collections;

namespace Dalvador.Controls
{
    public class ActionCollection : CollectionBase
{
        ActionListProviderBasic list;
        /// <summary>
        /// The owning ActionListProviderBasic sets Provider in its constructors.
        /// </summary>
        internal ActionListProviderBasic Provider { get { return list; } set { list = value; } }

        public Action Add(Action act)
        {
            InnerList.Add(act);
            // Add links the action to the provider so its later property changes reach the
            // controls. Remove leaves ListProvider untouched.
            act.ListProvider = list;
            return act;
        }

        public void AddRange(Action[] Acts)
        {
            foreach (Action act in Acts)
                Add(act);
        }

        public void Remove(Action Act)
        {
            InnerList.Remove(Act);
        }

        public Action this[int i]
        {
            get { return (Action)InnerList[i]; }
        }
    }
}
