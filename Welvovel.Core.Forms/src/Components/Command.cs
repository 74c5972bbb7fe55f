using System;
using System.ComponentModel;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Команда пользователя. Состояние (доступность, видимость) обновляется событием UpdateCommand,
    /// действие выполняется событием ProcessCommand.
    /// </summary>
    public class Command : Component
    {
        public Command() { }

        public Command(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Уникальный код команды в списке CommandList
        /// </summary>
        public string Code { get; set; }

        [DefaultValue(true)]
        public bool IsEnabled { get; set; } = true;
        [DefaultValue(true)]
        public bool IsVisible { get; set; } = true;
        [DefaultValue(false)]
        public bool IsChecked { get; set; }
        [DefaultValue(false)]
        public bool IsReadOnly { get; set; }

        [Description("Выполнение команды")]
        public event ProcessCommandEventHandler ProcessCommand;
        [Description("Обновление состояния команды")]
        public event UpdateCommandEventHandler UpdateCommand;

        /// <summary>
        /// Обновить состояние команды: обработчики UpdateCommand меняют флаги в аргументах,
        /// после чего флаги переносятся в команду.
        /// </summary>
        public void UpdateCommandState()
        {
            UpdateCommandEventArgs e = new UpdateCommandEventArgs(this);
            if (UpdateCommand != null)
                UpdateCommand(this, e);
            IsEnabled = e.IsEnabled;
            IsVisible = e.IsVisible;
            IsChecked = e.IsChecked;
            IsReadOnly = e.IsReadOnly;
        }

        /// <summary>
        /// Выполнить команду. Состояние обновляется заново, и ProcessCommand вызывается только для
        /// доступной и видимой команды, поэтому обработчики могут рассчитывать на своё условие
        /// доступности (например, на наличие текущей строки).
        /// </summary>
        public void Execute()
        {
            UpdateCommandState();
            if (IsEnabled && IsVisible && ProcessCommand != null)
                ProcessCommand(this, EventArgs.Empty);
        }
    }
}
