using System;
using System.Windows.Forms;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Условия отбора цен на груз: дата, предприятие, груз и состояние. Открывается в режиме Setup.
    /// Пустое поле снимает соответствующее условие.
    /// </summary>
    public partial class FreightPriceTermsForm : ApplicationBaseForm
    {
        /// <summary>Строка соединения с базой данных</summary>
        public string SqlConnect = String.Empty;

        /// <summary>Условия отбора: заполняются вызывающим до показа и читаются после OK</summary>
        public FreightPriceTerms Terms = new FreightPriceTerms();

        /// <summary>Можно ли выбирать предприятие (нельзя, если оно задано списком цен)</summary>
        public bool IsActiveClientLookup = true;

        /// <summary>Можно ли выбирать груз (нельзя, если он задан списком цен)</summary>
        public bool IsActiveFreightLookup = true;

        public FreightPriceTermsForm()
        {
            InitializeComponent();
        }

        private void SetupAction_LoadData(object sender, EventArgs e)
        {
            // Ошибка загрузки списков только сообщается: форма открывается с пустыми списками
            try
            {
                using (SQLLookup lookup = new SQLLookup(SqlConnect))
                {
                    clientDataset.Merge(lookup.LoadClients(new TInt(1), new TFlag(6)) ?? new ClientDataset());
                    freightDataset.Merge(lookup.LoadFreights(new TInt(1)) ?? new FreightDataset());
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SetupAction_SetupView(object sender, EventArgs e)
        {
            iDayDate.LoadValue(Terms.DayDate);
            // Пустой текст снимает выбор и с экрана: под Mono SelectedIndex = -1 оставляет показанным первый элемент
            iClient.Text = "";
            if (Terms.ClientId.IsValue) iClient.SelectedValue = Terms.ClientId.SqlValueObj;
            iFreight.Text = "";
            if (Terms.FreightId.IsValue) iFreight.SelectedValue = Terms.FreightId.SqlValueObj;
            iClient.Enabled = IsActiveClientLookup;
            iFreight.Enabled = IsActiveFreightLookup;
            iStatus.Value.Value = !Terms.Status.IsValue ? 0 : Terms.Status.Value == 0 ? 2 : 1;
        }

        private void SetupAction_ApplyData(object sender, FormClosingEventArgs e)
        {
            iDayDate.StoreValue(Terms.DayDate);
            if (IsActiveClientLookup)
            {
                if (iClient.Text.Trim().Length == 0 || iClient.SelectedValue == null) Terms.ClientId.SetNotPresent();
                else Terms.ClientId.SqlValueObj = iClient.SelectedValue;
            }
            if (IsActiveFreightLookup)
            {
                if (iFreight.Text.Trim().Length == 0 || iFreight.SelectedValue == null) Terms.FreightId.SetNotPresent();
                else Terms.FreightId.SqlValueObj = iFreight.SelectedValue;
            }
            switch (int.Parse(iStatus.Value.Value.ToString()))
            {
                case 0: Terms.Status.SetNotPresent(); break;
                case 1: Terms.Status.Value = 1; break;
                case 2: Terms.Status.Value = 0; break;
            }
        }
    }
}
