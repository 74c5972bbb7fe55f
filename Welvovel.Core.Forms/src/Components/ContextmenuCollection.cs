/*
 * Holds an ordered list of context menu items and raises ItemAdded and ItemRemoved whenever that
 * list changes through Add, Insert, the indexer, Remove or Clear. The CollectionBase hooks
 * OnInsert, OnSet, OnRemove and OnClear turn each change into these events, so subscribers can
 * follow the contents without polling. GetContextMenu walks the stored items in order and builds
 * WinForms ToolStripItems, making separators itself and asking each command item for its own menu
 * item. A separate Container, reached through the IComponent overloads of Add and Remove and
 * through Components, keeps components apart from the item list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Welvovel.Core.Forms.DesignEditors;

using System.Windows.Forms;
using Welvovel.Core;


namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Коллекция элементов для работы контекстного меню
    /// </summary>
    [Editor(typeof(ContextMenuCollectionsEditor), typeof(UITypeEditor))]
    public class ContextMenuCollection : CollectionBase
    {
        public ISite Site { get; set; }

        public event ContextMenuItemActionHandler ItemAdded;
        public event ContextMenuItemActionHandler ItemRemoved;
        public event EventHandler Disposed;

        public IContainer components = new Container();
        public IList<ContextMenuItem> Items = new List<ContextMenuItem>();

        public ComponentCollection Components { get => components.Components; }

        public ContextMenuCollection() { }
        public ContextMenuCollection(IContainer container) : this() { }

        /// <summary>
        /// A null array yields an empty collection; each item goes through List.Add, so ItemAdded
        /// is raised, though no handler can be attached yet inside the constructor.
        /// </summary>
        public ContextMenuCollection(ContextMenuItem[] items) : this()
        {
            if (items != null)
                foreach (ContextMenuItem item in items)
                    List.Add(item);
        }
        public ContextMenuItem[] ToArray()
        {
            // Copies the current items into a new typed array, so changing the array does not
            // change the collection.
            return (ContextMenuItem[])InnerList.ToArray(typeof(ContextMenuItem));
        }

        /// <summary>
        /// Writes go through List, so OnSet raises ItemRemoved for the old item and then ItemAdded
        /// for the new one; an index out of range throws ArgumentOutOfRangeException.
        /// </summary>
        public ContextMenuItem this[int index]
        {
            get { return (ContextMenuItem)List[index]; }
            set { List[index] = value; }
        }
        public bool Contains(ContextMenuItem item) { return List.Contains(item); }
        public int IndexOf(ContextMenuItem item) { return List.IndexOf(item); }
        public int Add(ContextMenuItem item) { return List.Add(item); }
        /// <summary>
        /// A null array is ignored; items are added one at a time, and a null element is rejected
        /// by CollectionBase with ArgumentNullException, leaving the earlier items already added.
        /// </summary>
        public void AddRange(ContextMenuItem[] items)
        {
            if (items != null)
                foreach (ContextMenuItem item in items)
                    List.Add(item);
        }
        public void Insert(int index, ContextMenuItem item) { List.Insert(index, item); }
        /// <summary>
        /// CollectionBase throws ArgumentException when the item is not in the list, so check
        /// Contains first if that can happen.
        /// </summary>
        public void Remove(ContextMenuItem item) { List.Remove(item); }
        /// <summary>
        /// CollectionBase calls this before the item is taken out, so ItemRemoved handlers still
        /// find it in the list.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            base.OnRemove(index, value);
            ContextMenuItem item = value as ContextMenuItem;
            if (item != null)
                OnItemRemoved(new ContextMenuItemActionArgs(item));
        }

        /// <summary>
        /// The null check skips raising when nobody has subscribed, which would otherwise throw
        /// NullReferenceException.
        /// </summary>
        protected virtual void OnItemAdded(ContextMenuItemActionArgs e)
        {
            if (ItemAdded != null)
                ItemAdded(this, e);
        }
        protected virtual void OnItemRemoved(ContextMenuItemActionArgs e)
        {
            if (ItemRemoved != null)
                ItemRemoved(this, e);
        }

        /// <summary>
        /// base.OnClear runs before the list is emptied, so InnerList still holds every item here
        /// and each one gets its own ItemRemoved; OnRemove is not called during Clear.
        /// </summary>
        protected override void OnClear()
        {
            base.OnClear();
            foreach (ContextMenuItem item in this.InnerList)
            {
                if (item != null)
                    this.OnItemRemoved(new ContextMenuItemActionArgs(item));
            }
        }
        /// <summary>
        /// Runs before the item is stored, so ItemAdded handlers see the list without it.
        /// </summary>
        protected override void OnInsert(int index, object value)
        {
            base.OnInsert(index, value);
            ContextMenuItem item = value as ContextMenuItem;
            if (item != null)
                OnItemAdded(new ContextMenuItemActionArgs(item));
        }
        /// <summary>
        /// Replacing an item with the same item still raises ItemRemoved followed by ItemAdded for
        /// it.
        /// </summary>
        protected override void OnSet(int index, object oldValue, object newValue)
        {
            base.OnSet(index, oldValue, newValue);
            ContextMenuItem item = oldValue as ContextMenuItem;
            if (item != null)
                OnItemRemoved(new ContextMenuItemActionArgs(item));
            item = newValue as ContextMenuItem;
            if (item != null)
                OnItemAdded(new ContextMenuItemActionArgs(item));
        }

        /// <summary>
        /// Метод для получения списка элементов работы в контекстном меню из любого вида коллекции элементов контекстного меню
        /// </summary>
        /// <returns></returns>
        public ContextMenuCollection GetNormalizedItems()
        {
            return this;
        }


        /// <summary>
        /// Example: items [command A, separator, command B] give [A's menu item,
        /// ToolStripSeparator, B's menu item]; a separator is named after its Site name when sited,
        /// otherwise after its Code.
        /// </summary>
        public ToolStripItem[] GetContextMenu()
        {
            List<ToolStripItem> menu = new List<ToolStripItem>();
            foreach (ContextMenuItem item in GetNormalizedItems().List)
            {
                if (item.ItemType == ContextMenuType.Separator)
                    menu.Add(new ToolStripSeparator() { Name = item.Site?.Name ?? item.Code });
                else if (item.ItemType == ContextMenuType.MenuItem)
                    menu.Add(item.GetContextMenuItem());
            }
            return menu.ToArray();
        }

        #region IContainer Members

        /// <summary>
        /// Components added here go into the container, not the item list, so they raise no
        /// ItemAdded and never appear in GetContextMenu.
        /// </summary>
        public void Add(System.ComponentModel.IComponent component)
        {
            components.Add(component);
        }

        /// <summary>
        /// The container throws ArgumentException if another component already uses the same name.
        /// </summary>
        public void Add(System.ComponentModel.IComponent component, string name)
        {
            components.Add(component, name);
        }

        public void Remove(System.ComponentModel.IComponent component)
        {
            components.Remove(component);
        }

        #endregion
    }

}
