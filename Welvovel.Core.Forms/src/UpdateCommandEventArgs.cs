/*
 * Copies a command's enabled, visible, checked and read-only flags into public fields when built,
 * so changing a field afterwards leaves the command unchanged.
 */
namespace Welvovel.Core.Forms
{
    public class UpdateCommandEventArgs
    {
        public bool IsEnabled;
        public bool IsVisible;
        public bool IsReadOnly;
        public bool IsChecked;

        public UpdateCommandEventArgs(Welvovel.Core.Forms.Components.Command command)
        {
            this.IsEnabled = command.IsEnabled;
            this.IsVisible = command.IsVisible;
            this.IsChecked = command.IsChecked;
            this.IsReadOnly = command.IsReadOnly;
        }
    }
}
