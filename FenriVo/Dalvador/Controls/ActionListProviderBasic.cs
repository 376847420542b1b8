/*
 * An extender provider that gives every button and tool strip item an "Action" property in the
 * designer. Acts maps each extended component to its Action. ApplyEnabled, ApplyText, AttachClick
 * and DetachClick each scan that map and update every component bound to the given action. Actions
 * call these methods back through their ListProvider link. EndInit re-applies all actions after
 * designer initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Dalvador.Controls
{
    [ProvideProperty("Action", typeof(Component))]
    public class ActionListProviderBasic : Component, IExtenderProvider, ISupportInitialize
    {
        private IContainer components;
        /// <summary>
        /// An action may be mapped to many components, so lookups by action scan every entry.
        /// </summary>
        Dictionary<Component, Action> Acts = new Dictionary<Component, Action>()
;
        ActionCollection coll = new ActionCollection();

        public ActionListProviderBasic()
        {
            InitializeComponent();
            coll.Provider = this;
        }

        public ActionListProviderBasic(IContainer container)
        {
            // Joining the container means the container disposes this component along with its
            // own.
            container.Add(this);
            InitializeComponent();
            coll.Provider = this;
        }
        #region implementation of IExtenderProvider interface

        public bool CanExtend(object extendee)
        {
            return extendee is ButtonBase || extendee is ToolStripItem;
        }

        #endregion
        [Description("Select an action")]
        [Category("Behaviour")]
        public Action GetAction(Component cmp)
        {
            return (Acts.ContainsKey(cmp))? Acts[cmp] : null;
        }

        public void SetAction(Component cmp, Action act)
        {
            // The old action's click handler is detached while cmp is still in the map, so it is
            // removed from cmp too. It is then re-attached, which reaches only the other
            // components still bound to it.
            Action old;
            if (Acts.TryGetValue(cmp, out old)) DetachClick(old);
            Acts.Remove(cmp);
            if (old != null) AttachClick(old);
            // Passing null only clears the mapping. Otherwise the new action's text, enabled state
            // and handler are applied to cmp at once.
            if (act != null)
            {
                Acts.Add(cmp, act);
                ApplyEnabled(act);
                ApplyText(act);
                AttachClick(act);
            }
        }
        [Category("Actions")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ActionCollectionEditor), typeof(UITypeEditor))]
        public ActionCollection Actions
        {
            get { return coll; }
        }

        internal void ApplyEnabled(Action a)
        {
            foreach (var p in Acts) 
                if (p.Value == a)
                {
                    if (p.Key is ButtonBase) ((ButtonBase)p.Key).Enabled = a.Enabled;
                    if (p.Key is ToolStripItem) ((ToolStripItem)p.Key).Enabled = a.Enabled;
                }
        }

        internal void ApplyText(Action a)
        {
            foreach (var p in Acts)
                if (p.Value == a)
                {
                    if (p.Key is ButtonBase) ((ButtonBase)p.Key).Text = a.Text;
                    if (p.Key is ToolStripItem) ((ToolStripItem)p.Key).Text = a.Text;
                }
            }

            internal void AttachClick(Action a)
        {
            if (a.ExecuteHandler != null)
            {
                // Detaching first keeps repeated attach calls from subscribing the same handler
                // twice.
                DetachClick(a);
                // Only the first delegate in the invocation list is used. For example, with
                // handlers A then B, clicks invoke only A.
                var handler = (EventHandler)a.ExecuteHandler.GetInvocationList()[0];
                foreach (var p in Acts) if (p.Value == a)
                        {
                            if (p.Key is ButtonBase) ((ButtonBase)p.Key).Click += handler;
                            if (p.Key is ToolStripItem) ((ToolStripItem)p.Key).Click += handler;
                        }                        
            }
        }

        internal void DetachClick(Action a)
        {
            if (a.ExecuteHandler != null)
            {
                var handler = (EventHandler)a.ExecuteHandler.GetInvocationList()[0];
                foreach (var p in Acts) if (p.Value == a)
                    {
                        if (p.Key is ButtonBase) ((ButtonBase)p.Key).Click -= handler;
                        if (p.Key is ToolStripItem) ((ToolStripItem)p.Key).Click -= handler;
                    }
            }
        }

        #region implementation of ISupportInitialize interface

        public void BeginInit() 
        {
        }

        public void EndInit()
        {
            // This pass catches values that were set on actions before they were linked to this
            // provider or mapped to controls.
            foreach (Action a in Actions)
            {
                ApplyEnabled(a);
                ApplyText(a);
                AttachClick(a);
            }
        }

        #endregion
        
protected override void Dispose(bool disposing)
{
// The container is the one created in InitializeComponent.
if (disposing && components != null) { components.Dispose(); }
base.Dispose(disposing);
}

private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();

}
    }
}
