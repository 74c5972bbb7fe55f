using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// Элемент сортировки данных
    /// </summary>
    public class BrowseDataAdapterOrderItem : ICloneable
    {
        /// <summary>
        /// код сортировки, используемый для установления сортировки
        /// </summary>
        public string OrderCode { get; set; }
        /// <summary>
        /// Название сортировки, которое будет отображать в информации о данных
        /// </summary>
        public string OrderName { get; set; }
        /// <summary>
        /// перечень колонок для определения сортировки
        /// </summary>
        public string OrderColumns { get; set; }
        /// <summary>
        /// направление сортировки
        /// </summary>
        public ListSortDirection Direction { get; set; }

        /// <summary>
        /// конструктор по умолчанию
        /// </summary>
        public BrowseDataAdapterOrderItem()
        { 
        }

        /// <summary>
        /// Конструктор упращенный
        /// </summary>
        /// <param name="OrderCode">код сортировки</param>
        /// <param name="OrderColumns">перечень колонок</param>
        public BrowseDataAdapterOrderItem(string OrderCode, string OrderColumns)
            : this()
        {
            // OrderName defaults to OrderCode. Direction keeps its default value, which is
            // Ascending.
            this.OrderCode = OrderCode;
            this.OrderName = OrderCode;
            this.OrderColumns = OrderColumns;
        }

        /// <summary>
        /// Конструктор упрощенный
        /// </summary>
        /// <param name="OrderCode">код сортировки</param>
        /// <param name="OrderName">название сортировки</param>
        /// <param name="OrderColumns">сочетание колонок</param>
        public BrowseDataAdapterOrderItem(string OrderCode, string OrderName, string OrderColumns)
            : this(OrderCode, OrderColumns)
        {
            // An explicit display name replaces the OrderCode copy set by the chained constructor.
            this.OrderName = OrderName;
        }

        /// <summary>
        /// Конструктор полный
        /// </summary>
        /// <param name="OrderCode">код сортировки</param>
        /// <param name="OrderName">название сортировки</param>
        /// <param name="OrderColumns">колонки для сортировки</param>
        /// <param name="direction">направление сортировки</param>
        public BrowseDataAdapterOrderItem(string OrderCode, string OrderName, string OrderColumns, ListSortDirection direction)
            : this(OrderCode, OrderName, OrderColumns)
         {
             this.Direction = direction;
         }

        /// <summary>
        /// Клонирование
        /// </summary>
        public object Clone()
        {
            // A member-wise copy. All members are strings or an enum, so changing the clone never
            // affects the original.
            return
                new BrowseDataAdapterOrderItem()
                {
                    OrderCode = this.OrderCode,
                    OrderName = this.OrderName,
                    OrderColumns = this.OrderColumns,
                    Direction = this.Direction
                };
        }

        /// <summary>
        /// Вернуть элемент для сортировки
        /// </summary>
        public  IEnumerable<BrowseDataAdapterOrderItem> GetOrder()
        {
            List<BrowseDataAdapterOrderItem> ReturnValue =
                new List<BrowseDataAdapterOrderItem>();

            // Returns a one-element array holding a clone, so callers cannot change this item
            // through the result.
            ReturnValue.Add((BrowseDataAdapterOrderItem)Clone());

            return
                ReturnValue.ToArray();
        }

        public  override string ToString()
        {
            // The display name appears wherever the item is shown as text, such as list controls.
            return OrderName;
        }
    }

    /// <summary>
    /// Сортировка данных
    /// </summary>
    public class BrowseDataAdapterOrder
    {
        /// <summary>
        /// Элементы для сортировки
        /// </summary>
        List<BrowseDataAdapterOrderItem> OrderList = 
            new List<BrowseDataAdapterOrderItem>();

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public BrowseDataAdapterOrder()
        { }

        /// <summary>
        /// Изменение списка колонок сортировки
        /// </summary>
        public EventHandler ChangeOrderList = null;

        /// <summary>
        /// очищаем -удаляем все
        /// </summary>
        public void Clear()
        {
            // Clearing does not raise ChangeOrderList.
            OrderList.Clear();
        }

        /// <summary>
        /// найдем строку по признаку
        /// </summary>
        /// <param name="OrderCode">код колонки сортировки</param>
        public  BrowseDataAdapterOrderItem Find(string OrderCode)
        {
            // Exact, case-sensitive comparison. Returns the first match, or null when none is
            // found.
            return
                OrderList.Find(x => x.OrderCode == OrderCode);
        }

        /// <summary>
        /// элемент сортировки по индексу
        /// </summary>
        public BrowseDataAdapterOrderItem this[int index]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            get { return OrderList[index]; }
        }

        /// <summary>
        /// количество элементов сортировки
        /// </summary>
        public int Count
        {
            get { return OrderList.Count; }
        }

        /// <summary>
        /// добавим
        /// </summary>
        public void Add(BrowseDataAdapterOrderItem orderItem)
        {
            // Duplicates are allowed. Find and Delete by code act only on the first item with a
            // given code.
            OrderList.Add(orderItem);
            if (ChangeOrderList != null)
                ChangeOrderList(this, new EventArgs());
        }

        /// <summary>
        /// удалим 
        /// </summary>
        public void Delete(BrowseDataAdapterOrderItem orderItem)
        {
            OrderList.Remove(orderItem);
            // Raised even when the item was not in the list.
            if (ChangeOrderList != null)
                ChangeOrderList(this, new EventArgs());
        }

        /// <summary>
        /// удалим 
        /// </summary>
        public void Delete(string OrderCode)
        {
            // With no match, Find yields null and Remove(null) removes nothing, but the change
            // notice is still raised.
            OrderList.Remove(
                OrderList.Find(x => x.OrderCode == OrderCode));
            if (ChangeOrderList != null)
                ChangeOrderList(this, new EventArgs());
        }

        /// <summary>
        /// получить все элементы сортировки
        /// </summary>
        public BrowseDataAdapterOrderItem[] ToArray()
        {
            return OrderList.ToArray();
        }

        /// <summary>
        /// обеспечение наполнения коллекции
        /// </summary>
        /// <param name="orderItems"></param>
        public  void AddRange(BrowseDataAdapterOrderItem[] orderItems)
        {
            // A null or empty array adds nothing and raises no change notice.
            if (orderItems != null &&orderItems.Length > 0)
            {
                OrderList.AddRange(orderItems);
                if (ChangeOrderList != null)
                ChangeOrderList(this, new EventArgs());
            }
        }
    }
}
