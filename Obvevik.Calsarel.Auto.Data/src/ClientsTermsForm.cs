using System;
using System.Windows.Forms;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Условия отбора предприятий: состояние (0 - любое, 1 - действующие, 2 - удаленные)
    /// и тип (отмеченные биты Flag; ни одного - любой тип). Открывается в режиме Setup.
    /// </summary>
    public partial class ClientsTermsForm : ApplicationBaseForm
    {
        /// <summary>Условия отбора: заполняются вызывающим до показа и читаются после OK</summary>
        public ClientsTerms Terms = new ClientsTerms();

        public ClientsTermsForm()
        {
            InitializeComponent();
        }

        private void SetupAction_SetupView(object sender, EventArgs e)
        {
            iStatus.Value.Value = !Terms.Status.IsValue ? 0 : Terms.Status.Value == 0 ? 2 : 1;
            int flag = Terms.Flag.IsValue ? Terms.Flag.Value : 0;
            cbSender.Checked = (flag & 1) > 0;
            cbReceiver.Checked = (flag & 2) > 0;
            cbCustomer.Checked = (flag & 4) > 0;
        }

        private void SetupAction_ApplyData(object sender, FormClosingEventArgs e)
        {
            switch (int.Parse(iStatus.Value.Value.ToString()))
            {
                case 0: Terms.Status.SetNotPresent(); break;
                case 1: Terms.Status.Value = 1; break;
                case 2: Terms.Status.Value = 0; break;
            }
            int flag = (cbSender.Checked ? 1 : 0) | (cbReceiver.Checked ? 2 : 0) | (cbCustomer.Checked ? 4 : 0);
            if (flag == 0) Terms.Flag.SetNotPresent();
            else Terms.Flag.Value = flag;
        }
    }
}
