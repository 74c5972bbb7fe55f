/*
 * A design-time collection editor for ContextMenuItem components. Each item it creates takes its
 * Code and Name from its designer site name. Each deleted item is taken out of its container
 * before base cleanup. The editing form's property grid is given a toolbar, help and category
 * sorting. EditValue records the edited component's site before the form opens.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using Welvovel.Core.Forms.Components;

namespace Welvovel.Core.Forms.DesignEditors
{
    public class ContextMenuCollectionsEditor : CollectionEditor
    {
        private ISite site;
        public ContextMenuCollectionsEditor(Type type): base(type) { }
        /// <summary>
        /// Only the form's direct child controls are scanned, and the loop stops at the first
        /// PropertyGrid. A grid nested deeper is left unstyled.
        /// </summary>
        protected override CollectionForm CreateCollectionForm()
        {
            CollectionForm acform = base.CreateCollectionForm();
            foreach (Control c in acform.Controls)
            {
                PropertyGrid propertyGrid1 = c as PropertyGrid;
                if (propertyGrid1 != null)
                {
                    propertyGrid1.ToolbarVisible = true;
                    propertyGrid1.HelpVisible = true;
                    propertyGrid1.CommandsVisibleIfAvailable = true;
                    propertyGrid1.AutoScaleMode = AutoScaleMode.Font;
                    propertyGrid1.HelpVisible = true;
                    propertyGrid1.PropertySort = PropertySort.CategorizedAlphabetical;
                    // Resetting both colors makes the grid use its default colors.
                    propertyGrid1.ResetBackColor();
                    propertyGrid1.ResetForeColor();
                    break;
                }
            }
            return acform;
        }
        /// <summary>
        /// The base call must return a sited item, since Site.Name is read without a null check.
        /// That one name becomes both Code and Name.
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            object instance = base.CreateInstance(itemType);
            ContextMenuItem p = instance as ContextMenuItem;
            if (p != null)
            {
                p.Code = p.Site.Name;
                p.Name = p.Site.Name;
            }
            return instance;
        }

        /// <summary>
        /// Detaching from the container first means that a deleted menu item stays out of the
        /// container's component list.
        /// </summary>
        protected override void DestroyInstance(object instance)
        {
            Component component = instance as Component;
            if (component != null && component.Container != null)
            {
                component.Container.Remove(component);
            }
            base.DestroyInstance(instance);
        }
        protected override Type[] CreateNewItemTypes()
        {
            return new Type[] { typeof(ContextMenuItem) };
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            site = (context.Instance as IComponent).Site;
            return base.EditValue(context, provider, value);
        }
    }
}
