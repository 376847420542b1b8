/*
 * A designer component that holds one command's enabled state, text and Execute handlers. When it
 * is linked to an ActionListProviderBasic, each change is pushed to the controls mapped to it.
 */
using System;
using System.ComponentModel;

namespace Dalvador.Controls
{
    [ToolboxItem(false)]
    [DefaultEvent("Execute")]
    public class Action : Component
    {
        bool enabled = true;
        string text = "";

        public Action()
        {
            // On disposal the action takes itself out of its provider's Actions collection, if it
            // has a provider.
            Disposed += (d, a) =>
            {
                if (ListProvider != null) ListProvider.Actions.Remove(this);
            };
        }

        #region properties

        [DefaultValue(true)]
        [Category("Action")]
        public bool Enabled
        {
            get
            {
                return enabled;
            }

            set
            {
                enabled = value;
                // The Enabled and Text setters only update controls when a provider is linked.
                if (ListProvider != null) ListProvider.ApplyEnabled(this);
            }
        }

        [Category("Action")]
        public string Text
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
                if (ListProvider != null) ListProvider.ApplyText(this);
            }
        }
        #endregion

        internal ActionListProviderBasic ListProvider;
        /// <summary>
        /// Only the first delegate of this multicast handler is ever wired to control Click events
        /// by the provider.
        /// </summary>
        internal EventHandler ExecuteHandler;

        public event EventHandler Execute
        {
            add
            {
                ExecuteHandler += value;
                if (ListProvider != null) ListProvider.AttachClick(this);
            }
            remove
            {
                // The first delegate is detached before removal, and whatever delegate is first
                // afterwards is attached again. So if the wired handler is removed, the next one
                // takes its place.
                if (ListProvider != null) ListProvider.DetachClick(this);
                ExecuteHandler -= value;
                if (ListProvider != null) ListProvider.AttachClick(this);
            }
        }
    }
}
