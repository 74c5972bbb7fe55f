using System;
using System.Data;
using System.Linq.Expressions;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// Аргументы запрос наличия кода ордера   
    /// </summary>
    public class InitialOrderCodeDataAdapterEventArgs : EventArgs
    {
        /// <summary>
        /// Аргументы запрос наличия кода ордера   
        /// </summary>
        public InitialOrderCodeDataAdapterEventArgs() { }

        /// <summary>
        /// Код ордера
        /// </summary>
        public string OrderCode { get; set; }

    }
    
    /// <summary>
    /// Аргументы вызова события обработки подстановки пользовательского интерфейса фильтрации
    /// </summary>
    public class CreatedSelectTermsDataAdapterEventArgs : EventArgs
    {
        /// <summary>
        /// Аргументы вызова события обработки подстановки пользовательского интерфейса фильтрации
        /// </summary>
        public CreatedSelectTermsDataAdapterEventArgs() { }
        /// <summary>
        /// Провайдер параметров фильтрации
        /// </summary>
        public object Terms { get; set; }
    }

    /// <summary>
    /// Аргументы вызова события получения интерфейса с условия фильтрации
    /// </summary>
    public class GetSelectTermsDataAdapterEventArgs : EventArgs
    {
        

        /// <summary>
        /// Аргументы вызова события получения условия фильтрации
        /// </summary>
        public GetSelectTermsDataAdapterEventArgs() { }
        
        /// <summary>
        /// Аргументы вызова события получения условия фильтрации
        /// </summary>
        /// <param name="Terms">Провайдер параметров фильтрации</param>
        public GetSelectTermsDataAdapterEventArgs(object Terms)
            :this()
        {
            // Terms is stored as given; null is allowed and makes GetSelectTerms return the
            // default.
            this.Terms = Terms;
        }

        /// <summary>
        /// Отмена вызова события получения условия фильтрации
        /// </summary>
        public bool Cancel = false;

        /// <summary>
        /// Провайдер точек фильтрации
        /// </summary>
        public object Terms { get; set; }


        /// <summary>
        /// Получение условий фильтрации
        /// </summary>
        /// <typeparam name="TERMS_TYPE">Провайдер условий фильтрации</typeparam>
        /// <returns></returns>
        public TERMS_TYPE GetSelectTerms<TERMS_TYPE>()
        {
            // Null Terms yields default(TERMS_TYPE): null for reference types, zero for value
            // types. Non-null Terms of another type throws InvalidCastException on the cast below.
            if (Terms == null)
                return default(TERMS_TYPE);

            
            return (TERMS_TYPE)Terms;
        }

    }

    /// <summary>
    /// Аргументы вызова события получения результата сформированной таблицы 
    /// </summary>
    public class GetSelectDataDataAdapterEventArgs : EventArgs
    {
        /// <summary>
        /// Аргументы вызова события получения результата сформированной таблицы 
        /// </summary>
        public GetSelectDataDataAdapterEventArgs() { }

        /// <summary>
        /// Аргументы вызова события получения результата сформированной таблицы
        /// </summary>
        /// <param name="Terms">Условия формирования</param>
        /// <param name="dataTable">Таблица результатов</param>
        /// <param name="viewRow">Строка мульти просмотра</param>
        public GetSelectDataDataAdapterEventArgs(object Terms, object dataTable, System.Windows.Forms.DataGridViewRow viewRow = null)
            : this()
        {
            // All three values are stored as given. viewRow is optional and stays null when there
            // is no master row.
            this.Terms = Terms;
            this.DataTable = dataTable;
            this.MasterGridViewRow = viewRow;
        }

        /// <summary>
        /// Строка мульти просмотра
        /// </summary>
        public System.Windows.Forms.DataGridViewRow MasterGridViewRow { get; set; }

        /// <summary>
        /// Условия формирования
        /// </summary>
        public object Terms { get; set; }
        
        /// <summary>
        /// Сформированные результаты
        /// </summary>
        public object DataTable { get; set; }

        /// <summary>
        /// Получение условий формирования
        /// </summary>
        /// <typeparam name="TERMS_TYPE">Тип условий формирования</typeparam>
        /// <returns></returns>
        public TERMS_TYPE GetSelectTerms<TERMS_TYPE>()
        {
            // Same rules as the terms getter: null gives the default, and a wrong type throws
            // InvalidCastException.
            if (Terms == null)
                return default(TERMS_TYPE);

            return (TERMS_TYPE)Terms;
        }
        
        /// <summary>
        /// Отмена события
        /// </summary>
        public bool Cancel = false;
    }
    
    /// <summary>
    /// Аргументы вызова события обработки получения текущей строки таблицы и параметров формирования
    /// </summary>
    public class GetDataProcessParams : EventArgs
    {
        /// <summary>
        /// Private, so handlers can read these only through the generic getters.
        /// </summary>
        private object CurrentRow;
        private object Terms;

        /// <summary>
        /// Аргументы вызова события обработки получения текущей строки таблицы и параметров формирования
        /// </summary>
        public GetDataProcessParams() { }

        /// <summary>
        /// Аргументы вызова события обработки получения текущей строки таблицы и параметров формирования
        /// </summary>
        /// <param name="Terms">Параметры формирования</param>
        /// <param name="CurrentRow">Текущая строка таблицы</param>
        public GetDataProcessParams(object Terms, object CurrentRow)
        {
            // The parameterless constructor leaves both fields null.
            this.Terms = Terms;
            this.CurrentRow = CurrentRow;
        }

        /// <summary>
        /// Получить параметры формирования получаемых данных
        /// </summary>
        /// <typeparam name="TERMS_TYPE">Тип параметров условий</typeparam>
        /// <returns></returns>
        public TERMS_TYPE GetCurrentTerms<TERMS_TYPE>()
        {
            // There is no null check here. Null Terms returns null for reference types and throws
            // NullReferenceException when unboxing to a value type.
            return (TERMS_TYPE)Terms;
        }
        /// <summary>
        /// Получить строку для которой необходимо сформировать результат
        /// </summary>
        /// <typeparam name="DATAROW_TYPE">Строка мульти просмотра</typeparam>
        /// <returns></returns>
        public DATAROW_TYPE GetCurrentRow<DATAROW_TYPE>()
        {
            // Same cast rules as GetCurrentTerms; a row of another type throws
            // InvalidCastException.
            return (DATAROW_TYPE)CurrentRow;
        }

    }
    
    /// <summary>
    /// Аргументы вызова события определения текущей строки мастер таблицы для выбора расширенных данных в дочернем мульти просмотре 
    /// </summary>
    public class MasterCurrentRowParams : EventArgs
    {
        /// <summary>
        /// Аргументы вызова события определения текущей строки мастер таблицы для выбора расширенных данных в дочернем мульти просмотре   
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dataRow"></param>
        public MasterCurrentRowParams(System.Windows.Forms.DataGridViewRow row, object dataRow) 
        {
            // Stored as given. Both fields are public and can be replaced by any handler.
            this.GridViewRow = row;
            this.CurrentRow = dataRow;
        }

        /// <summary>
        /// Строка мульти просмотра
        /// </summary>
        public System.Windows.Forms.DataGridViewRow GridViewRow;
        /// <summary>
        /// Строка таблицы
        /// </summary>
        public object CurrentRow;
    }

    /// <summary>
    /// Аргументы вызова события поиска параметра среди загружаемых
    /// </summary>
    public class FindParamInColumnEventArgs : EventArgs
    {
        /// <summary>
        /// Аргументы вызова события поиска параметра среди загружаемых
        /// </summary>
        public FindParamInColumnEventArgs() { }
        /// <summary>
        /// Отмена поиска
        /// </summary>
        public bool Cancel = false;
        /// <summary>
        /// Название колонки в которой осущестлятся поиск
        /// </summary>
        public string DataProperty { get; set; }
        /// <summary>
        /// Значение которое необходимо найти
        /// </summary>
        public object Vaue { get; set; }

        /// <summary>
        /// Найденая строка
        /// </summary>
        public System.Data.DataRow ReturnValue { get; set; }
    }
}
