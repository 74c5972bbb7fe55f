/*
 * A design-time collection editor whose items are DataGridViewTextBoxColumn components. Each new
 * column is named after its designer site, and each deleted column is removed from its container.
 * When the editing form is built, a recursive search finds its property grid. On every selection
 * change the grid receives the stored site and an events tab, which it opens through a non-public
 * method found by reflection. EditValue stores that site before the base call shows the form, so
 * the handler depends on it running first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using Welvovel.Core.Forms.Components;

namespace Welvovel.Core.Forms.DesignEditors
{
    public class SimpleLookupColumnsEditor : CollectionEditor
    {
        protected List<DataGridViewTextBoxColumn> initialList;
        private ISite site;

        public SimpleLookupColumnsEditor(Type type) : base(type) { }
        protected override Type[] CreateNewItemTypes(){ return new Type[] { typeof(DataGridViewTextBoxColumn) }; }
        /// <summary>
        /// The base call must return a sited column, because c.Site.Name is read without a null
        /// check. The column's Name becomes that site name.
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            object instance = base.CreateInstance(itemType);
            DataGridViewTextBoxColumn c = instance as DataGridViewTextBoxColumn;
            if (c != null) c.Name = c.Site.Name;
            return instance;
        }

        /// <summary>
        /// Detaching the component from its container before base cleanup means a removed column is
        /// no longer listed there.
        /// </summary>
        protected override void DestroyInstance(object instance)
        {
            Component component = instance as Component;
            if (component != null && component.Container != null)
                component.Container.Remove(component);
            base.DestroyInstance(instance);
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            site = (context.Instance as IComponent).Site;
            return base.EditValue(context, provider, value);
        }
        /// <summary>
        /// The grid subscription made here drives prop_SelectedObjectsChanged for as long as the
        /// form lives.
        /// </summary>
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
        /// If ShowEventsButton is not found on the grid's runtime type, the method returns early
        /// and nothing changes. Otherwise the site is assigned before the events tab is added and
        /// shown, so the tab works from that site.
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
        /// Searches children depth-first and returns the first PropertyGrid found. It returns null
        /// if ownerCtrl is null or has no grid anywhere below it.
        /// </summary>
        private PropertyGrid GetPropertyGrid(Control ownerCtrl)
        {
            if ( ownerCtrl == null )return null;
            if( ownerCtrl is PropertyGrid )return (PropertyGrid) ownerCtrl;
            foreach (Control ctrl in ownerCtrl.Controls)
            {
                var editor = GetPropertyGrid(ctrl);
                if (editor != null) return editor;
            }
            return null;
        }
    }
}
