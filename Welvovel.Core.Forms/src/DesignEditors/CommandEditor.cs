/*
 * A design-time collection editor for Command components. New items are built by the base editor
 * and get their Code from the site name. Deleted items leave their container. The editing form's
 * property grid is found by a recursive search, and on each selection change it gains an events
 * tab. EditValue must run first, because it stores the site that the selection handler hands to
 * the grid.
 */
using System;
using System.ComponentModel.Design;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using Welvovel.Core.Forms.Components;

namespace Welvovel.Core.Forms.DesignEditors
{
    public class CommandEditor : CollectionEditor
    {
        protected CommandList initialList;
        private ISite site;

        public CommandEditor(Type type): base(type) { }
        protected override Type[] CreateNewItemTypes(){ return new Type[] { typeof(Command) }; }
        /// <summary>
        /// The base call must return a sited component, because c.Site is read without a null
        /// check.
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            object instance = base.CreateInstance(itemType);
            Command c = instance as Command;
            if (c != null)
                c.Code = c.Site.Name;
            return instance;
        }

        /// <summary>
        /// The component is removed from its container before the base cleanup, so the container no
        /// longer lists it.
        /// </summary>
        protected override void DestroyInstance(object instance)
        {
            Component component = instance as Component;
            if (component != null && component.Container != null)
                component.Container.Remove(component);
            base.DestroyInstance(instance);
        }

        /// <summary>
        /// Stores the site of the component owning the edited property. This happens before the
        /// base call opens the form, so the site is ready when grid events fire.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            site = (context.Instance as IComponent).Site;
            return base.EditValue(context, provider, value);
        }
        protected override CollectionForm CreateCollectionForm()
        {
            CollectionForm acform = base.CreateCollectionForm();
            PropertyGrid prop = GetPropertyGrid(acform);
            if (prop != null)
            {
                prop.ToolbarVisible = true;
                prop.HelpVisible = true;
                prop.CommandsVisibleIfAvailable = true;
                prop.SelectedObjectsChanged += new EventHandler(prop_SelectedObjectsChanged);
            }
            return acform;
        }

        /// <summary>
        /// Runs on every selection change. If reflection cannot find the non-public
        /// ShowEventsButton method, the grid is left as it is. Otherwise the grid takes the stored
        /// site, registers EventsTab for the document and shows the button.
        /// </summary>
        private void prop_SelectedObjectsChanged(Object sender, EventArgs e)
        {
            var prop = (PropertyGrid)sender;
            MethodInfo mi = prop.GetType().GetMethod("ShowEventsButton", BindingFlags.NonPublic | BindingFlags.Instance);
            if (mi == null) return;
            // local site
            prop.Site = site;
            prop.PropertyTabs.AddTabType(typeof(EventsTab), PropertyTabScope.Document);
            mi.Invoke(prop, new object[] { true });
        }

        /// <summary>
        /// A depth-first walk that returns the first PropertyGrid it meets. It returns null for a
        /// null control or a tree with no grid.
        /// </summary>
        private PropertyGrid GetPropertyGrid(Control ownerCtrl)
        {
            if ( ownerCtrl == null )return null;
            if( ownerCtrl is PropertyGrid )return (PropertyGrid) ownerCtrl;
            foreach (Control ctrl in ownerCtrl.Controls)
            {
                var editor = GetPropertyGrid(ctrl);
                if (editor != null)return editor;
            }
            return null;
        }
    }
}
