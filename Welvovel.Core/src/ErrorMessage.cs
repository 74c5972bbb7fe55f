/*
 * Builds the error dialog, puts the caption, main message and detail text on it, and shows it
 * modally, so ShowMessage returns only after the user closes it.
 */
using System.Windows.Forms;

namespace Welvovel.Core
{
    public partial class ErrorMessage : Form
    {
        public ErrorMessage()
        {
            InitializeComponent();
        }

        public static void ShowMessage(string Caption, string ErrorText, string InnerErrorText)
        {
            ErrorMessage MessageForm = new ErrorMessage();
            MessageForm.Text = Caption;
            MessageForm.lErrorMessage.Text = ErrorText;
            MessageForm.lErrorInnerMessage.Text = InnerErrorText;
            MessageForm.ShowDialog();
        }
    }
}
