/*
 * Holds a title and five events, each with a check for attached handlers and a method that invokes
 * them. Callers can use the Is-properties to skip a stage that has no handlers, and the On-methods
 * to raise a stage. Title and the events are grouped under two categories in the designer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// компонент заполнения формы данными
    /// </summary>
    public partial class FormAction : Component
    {
        /// <summary>
        /// The first two delegates take plain EventArgs. The last three take FormClosingEventArgs,
        /// whose Cancel flag a handler can set, which suits work done while a form is closing.
        /// </summary>
        public delegate void _LoadData(object sender, EventArgs e);
        public delegate void _SetupView(object sender, EventArgs e);
        public delegate void _ApplyData(object sender, FormClosingEventArgs e);
        public delegate void _CheckItems(object sender, FormClosingEventArgs e);
        public delegate void _ProcessAction(object sender, FormClosingEventArgs e);

        /// <summary>
        /// Category names under which the designer property grid groups Title and the five events.
        /// </summary>
        private const string FORM_PROPERTY = "Параметры";
        private const string FORM_PROPERTY_EVENTS = "События";

        [Browsable(true), Category(FORM_PROPERTY), Description("Наименование")]
        public string Title { get; set; }

        [Description("Вычитка данных"), Category(FORM_PROPERTY_EVENTS)]
        public virtual event _LoadData LoadData;
        [Description("Установка значений формы перед показом"), Category(FORM_PROPERTY_EVENTS)]
        public virtual event _SetupView SetupView;
        [Description("Сохранение значений перед закрытием формы"), Category(FORM_PROPERTY_EVENTS)]
        public virtual event _ApplyData ApplyData;
        [Description("Проверка значений перед сохранением"), Category(FORM_PROPERTY_EVENTS)]
        public virtual event _CheckItems CheckItems;
        [Description("Выполнение действий"), Category(FORM_PROPERTY_EVENTS)]
        public virtual event _ProcessAction ProcessAction;

        /// <summary>
        /// Each Is-property reports whether any handler is attached to its event. Each On-method
        /// passes the given sender and arguments to those handlers and does nothing when none are
        /// attached.
        /// </summary>
        public virtual bool IsOnLoadData { get { return LoadData != null; } }
        public virtual void OnLoadData(object sender, EventArgs e) { if (LoadData != null) LoadData(sender, e); }

        public virtual bool IsOnSetupView { get { return SetupView != null; } }
        public virtual void OnSetupView(object sender, EventArgs e) { if (SetupView != null) SetupView(sender, e); }

        public virtual bool IsOnApplyData { get { return ApplyData != null; } }
        public virtual void OnApplyData(object sender, FormClosingEventArgs e) { if (ApplyData != null) ApplyData(sender, e); }

        public virtual bool IsOnCheckItems { get { return CheckItems != null; } }
        public virtual void OnCheckItems(object sender, FormClosingEventArgs e) { if (CheckItems != null) CheckItems(sender, e); }

        public virtual bool IsOnProcessAction { get { return ProcessAction != null; } }
        public virtual void OnProcessAction(object sender, FormClosingEventArgs e) { if (ProcessAction != null) ProcessAction(sender, e); }
    }
}
