using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Welvovel.Core.Report;
using Xunit;

namespace Welvovel.Tests
{
    public class FormsTests
    {
        [Fact]
        public void ListCommandsRunFromToolbarAndGridMenuOnlyWhenEnabled()
        {
            var components = new Container();
            var data = new DataSet();
            var table = data.Tables.Add("T");
            table.Columns.Add("Name", typeof(string));
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = data, DataMember = "T" };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", Name = "cName" });
            var panel = new BrowseDataPanel { Dock = DockStyle.Top };
            var adapter = new BrowseDataAdapter(components);
            var edit = new Command(components) { Code = "cmdEdit" };
            var tara = new Command(components) { Code = "cmdTara" };
            int runs = 0;
            string current = null;
            // The command is enabled only while the grid has rows, and the toolbar and menu items
            // follow it.
            edit.UpdateCommand += (s, e) => e.IsEnabled = grid.Rows.Count > 0;
            edit.ProcessCommand += (s, e) => { runs++; current = (string)adapter.GetCurrentRow<DataRow>()["Name"]; };
            var menu = new ContextMenuData(components);
            var mEdit = new ContextMenuItem(components) { Code = "mnuEdit", Text = "Изменить", ItemType = ContextMenuType.Item, UserCommand = edit };
            var mTara = new ContextMenuItem(components) { Code = "mnuTara", Text = "Тарирование", ItemType = ContextMenuType.Command, UserCommand = tara };
            panel.UserContextMenuData = menu;
            adapter.ContextMenuData = menu;
            menu.Items.AddRange(new[] { mEdit, mTara });
            adapter.BrowseDataGridView = grid;
            panel.DataAdapter = adapter;
            adapter.IsEditedTermsOnInit = false;
            bool fill = false;
            // Each load hands over a fresh copy of the table, which stays empty until fill is set.
            adapter.SelectData += (s, e) => { var t = table.Clone(); if (fill) { t.Rows.Add("Альфа"); t.Rows.Add("Бета"); } e.DataTable = t; };
            panel.OrderList.AddRange(new[] { new BrowseDataAdapterOrderItem("BY_Name", "По имени", "Name"),
                new BrowseDataAdapterOrderItem("BY_NameDesc", "По имени, с конца", "Name", ListSortDirection.Descending) });
            // Command states are recomputed after every load, which is what turns mnuEdit on once
            // rows arrive.
            adapter.ExcuteFinished += (s, e) => panel.UpdateCommandState();
            var form = new Form { Width = 800 };
            form.Controls.Add(grid);
            form.Controls.Add(panel);
            // Hidden before the form shows, and it must stay unavailable after a reload too.
            mTara.Visible = false;
            form.Show();
            try
            {
                adapter.InitializeAdapter();
                panel.Refresh();
                Ui.Pump();
                // The panel's toolbar is found by the item it carries.
                ToolStrip toolbar = AllControls(panel).OfType<ToolStrip>().First(t => t.Items.ContainsKey("mnuEdit"));

                Assert.False(toolbar.Items["mnuEdit"].Enabled);
                Assert.False(grid.ContextMenuStrip.Items["mnuEdit"].Enabled);
                Assert.False(toolbar.Items["mnuTara"].Available);
                // A click on a disabled item does not run the command.
                toolbar.Items["mnuEdit"].PerformClick();
                Assert.Equal(0, runs);

                fill = true;
                panel.Refresh();
                Ui.Pump();
                Assert.True(toolbar.Items["mnuEdit"].Enabled);
                // Toolbar and grid menu run the same command, and the current row is the first
                // one.
                toolbar.Items["mnuEdit"].PerformClick();
                grid.ContextMenuStrip.Items["mnuEdit"].PerformClick();
                Assert.Equal(2, runs);
                Assert.Equal("Альфа", current);
                Assert.False(toolbar.Items["mnuTara"].Available);

                // The sort box stands on the toolbar with the orders, and the one chosen sorts the list.
                var box = (ToolStripComboBox)toolbar.Items["_sysmnuOrder"];
                Assert.Same(toolbar, box.ComboBox.Parent);
                Assert.Equal(2, box.Items.Count);
                // Index 1 is the descending order, so "Бета" comes first.
                box.SelectedIndex = 1;
                Assert.Equal("Бета", grid.Rows[0].Cells["cName"].Value);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void ColumnsDialogListsTheGridColumns()
        {
            var grid = new DataGridView();
            grid.Columns.Add("cId", "Код");
            grid.Columns.Add("cName", "Имя");
            using (var f = new BrowseDataPanelColumnsForm(grid.Columns))
            {
                f.Show();
                var rows = f.ColumnsDataset.ColumnsTable.Rows.Cast<BrowseDataPanelColumnsDataset.ColumnsTableRow>().ToList();
                Assert.Equal(new[] { "Код", "Имя" }, rows.Select(r => r.ColumnText));
                // ColumnRealIndex is the column's index in the grid.
                Assert.Equal(1, rows[1].ColumnRealIndex);
                f.Close();
            }
        }

        [Fact]
        public void MaskInputTakesItsTypeFromTheMaskFormatsAndFiltersInput()
        {
            var money = new MaskInputCtrl { Mask = "N10.2" };
            var text = new MaskInputCtrl { Mask = "C10" };
            var date = new MaskInputCtrl { Mask = "D10" };
            var choice = new MaskInputCtrl { Mask = "O:Любое Значение;Действующие;Удаленные;" };
            var locked = new MaskInputCtrl { Mask = "-N10", ReadOnlyState = MaskInputCtrl.EditState.ReadOnly };
            var other = new TextBox();
            var form = new Form();
            form.Controls.AddRange(new Control[] { other, money, text, date, choice, locked });
            form.Show();
            // The focus sits on the plain box, away from the inputs whose text is read.
            other.Focus();
            try
            {
                Assert.IsType<TMoney>(money.Value);
                Assert.IsType<TString>(text.Value);
                Assert.IsType<TDate>(date.Value);
                Assert.IsType<TInt>(choice.Value);

                money.Value.Value = 12345.5m;
                choice.Value.Value = 1;
                date.Value.SqlValueObj = 45000;
                // Thousands are split by a backquote and two decimals are shown, as N10.2 asks.
                Assert.Equal("12`345.50", money.Text);
                // The O: mask lists its options split by ';' and the value is an index, so 1 picks
                // the second option.
                Assert.Equal("Действующие", choice.Text);
                Assert.Equal("17/03/2023", date.Text);

                var box = money.Controls.OfType<TextBox>().First();
                box.Text = "";
                // Keys go through the box's own filter. 'x' is rejected and ',' is taken as the
                // decimal point, so "98x7,25" gives 987.25.
                Type(box, "98x7,25");
                Assert.Equal(987.25m, money.Value.Value);

                Assert.Equal(10, text.Controls.OfType<TextBox>().First().MaxLength);

                locked.LoadValue(new TInt(-1500));
                var lockedBox = locked.Controls.OfType<TextBox>().First();
                Assert.True(lockedBox.ReadOnly);

                var stored = new TInt();
                // Storing into a TInt drops the fraction: 987.25 becomes 987.
                money.StoreValue(stored);
                Assert.Equal(987, stored.Value);
                var notSet = new TString();
                // An input never given a value leaves the target not present.
                new MaskInputCtrl { Mask = "C5" }.StoreValue(notSet);
                Assert.False(notSet.IsPresent);
            }
            finally { form.Close(); }
        }

        /// <summary>
        /// A dialog with one required field. The check step sets an error while the name is empty
        /// and clears it with an empty message.
        /// </summary>
        class NameForm : ApplicationBaseForm
        {
            public readonly MaskInputCtrl Name = new MaskInputCtrl { Mask = "C10" };
            public readonly ErrorMessagePanel Errors = new ErrorMessagePanel { Visible = false, Top = 40, Width = 200 };
            public readonly Button Ok = new Button { DialogResult = DialogResult.OK, Top = 80 };
            public int Saved;

            public NameForm()
            {
                Controls.AddRange(new Control[] { Name, Errors, Ok });
                AcceptButton = Ok;
                ErrorPanel = Errors;
                CheckItems += (s, e) => SetError(Name, Name.Text.Trim().Length == 0 ? "Название не может быть пустым!" : "");
                InsertAction.ProcessAction += (s, e) => Saved++;
            }
        }

        [Fact]
        public void RecordDialogCheckStepKeepsItOpenUntilTheInputIsValid()
        {
            var form = new NameForm();
            bool openAfterFirstOk = false;
            string shown = null;
            // The first OK comes with an empty name and must leave the dialog open with the error
            // shown. The name is then set, and the second OK closes it.
            var result = Ui.WhileModal(() => form.ShowDialog(ApplicationBaseForm.BaseFormType.Append),
                () => form.Ok.PerformClick(),
                () => { openAfterFirstOk = form.Visible; shown = form.Errors.Visible ? form.Errors.Text : null; form.Name.Value.Value = "Имя"; },
                () => form.Ok.PerformClick());

            Assert.True(openAfterFirstOk);
            Assert.Equal("Название не может быть пустым!", shown);
            Assert.Equal(DialogResult.OK, result);
            // The insert action ran once, for the accepted OK only.
            Assert.Equal(1, form.Saved);

            var view = new NameForm();
            bool locked = false;
            // In View mode the input is read-only.
            Ui.WhileModal(() => view.ShowDialog(ApplicationBaseForm.BaseFormType.View),
                () => { locked = view.Name.Controls.OfType<TextBox>().First().ReadOnly; view.DialogResult = DialogResult.Cancel; });
            Assert.True(locked);
        }

        [Fact]
        public void RecordDialogIsOwnedByTheWindowItIsOpenedFrom()
        {
            // Two lists, the mouse over the first and the input focus in the second: the card belongs to the first, and a card
            // opened from that card to the card. Mono without a window manager centres a dialog over its owner only.
            var first = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(0, 0, 400, 300) };
            var second = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(500, 0, 400, 300) };
            var box = new TextBox();
            second.Controls.Add(box);
            var card = new NameForm();
            var sub = new NameForm();
            Form owner = null, inner = null;
            try
            {
                first.Show();
                second.Show();
                box.Focus();
                // The cursor is put over the first form while the focus stays in the second.
                Cursor.Position = new Point(200, 150);
                Ui.Pump();
                Ui.WhileModal(() => card.ShowDialog(ApplicationBaseForm.BaseFormType.View), () =>
                {
                    owner = card.Owner;
                    Ui.WhileModal(() => sub.ShowDialog(ApplicationBaseForm.BaseFormType.View), () => { inner = sub.Owner; sub.DialogResult = DialogResult.Cancel; });
                    card.DialogResult = DialogResult.Cancel;
                });
            }
            finally { first.Close(); second.Close(); }
            Assert.Same(first, owner);
            Assert.Same(card, inner);
        }

        /// <summary>
        /// SOURCE is in capitals while the preview test names its table "BaseData", and the rows
        /// are expected to show regardless.
        /// </summary>
        const string Template = @"<REPORT>
 <TEXT>Организация: [SystemClientName]</TEXT>
 <TABLE SOURCE=""BASEDATA"">
  <COLUMNS><COLUMN NAME=""AutoNumber"" SIZE=""5""/></COLUMNS>
  <HEADERROWS><ROW><CELL><TEXT>Номер</TEXT></CELL></ROW></HEADERROWS>
  <ROWS><ROW><CELL><TEXT>=Fields!AutoNumber.Value</TEXT></CELL></ROW></ROWS>
 </TABLE>
</REPORT>";

        [Fact]
        public void ReportPreviewHandsEntityAndTablesToTheViewer()
        {
            var entity = new DataTable();
            entity.Columns.Add("SystemClientName");
            entity.Rows.Add("ООО Ромашка");
            var values = new DataSet();
            values.Tables.Add("BaseData").Columns.Add("AutoNumber");
            values.Tables["BaseData"].Rows.Add("А123ВС");
            var form = new XmlReportForm { XmlTemplate = Template, EntityTable = entity, ValuesDataset = values };
            string written = null;
            bool enabled = false;
            Ui.WhileModal(() => { form.ShowDialog(ApplicationBaseForm.BaseFormType.View, true); return 0; },
                () => { enabled = form.ReportViewer.Enabled; written = File.ReadAllText(form.ReportViewer.LocalReport.ReportPath + ".txt"); form.Close(); });

            Assert.True(enabled);
            Assert.Contains("ООО Ромашка", written);
            Assert.Contains("А123ВС", written);
        }

        [Fact]
        public void ReportFrameReadsItsTemplateFileFromTheMenuParameters()
        {
            // The template the shell's menu names (Applications.xml: XMLReportFile="Report.xml"), shipped beside the program.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report.xml");
            var frame = new XmlReportFrame();
            var shell = new Form();
            shell.Show();
            try
            {
                // The parameters come as the shell's menu hands them; "false" for ToolPanel hides
                // the tool panel.
                frame.StartApplication(shell, "", null, new System.Collections.Hashtable { { "XMLReportFile", file }, { "ToolPanel", "false" } });
                Ui.Pump();
                var viewer = AllControls(frame).OfType<Microsoft.Reporting.WinForms.ReportViewer>().Single();
                Assert.False(frame.ShowToolPanel);
                Assert.Contains("Отчёт", File.ReadAllText(viewer.LocalReport.ReportPath + ".txt"));
            }
            finally { frame.Close(); shell.Close(); }
        }

        /// <summary>
        /// Depth first, each control before its children.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        static void Type(TextBox box, string keys)
        {
            // OnKeyPress is protected, so it is called through reflection to run the box's own key
            // filter. A key it leaves unhandled is appended as if typed.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char ch in keys)
            {
                var e = new KeyPressEventArgs(ch);
                onKeyPress.Invoke(box, new object[] { e });
                if (!e.Handled)
                    box.AppendText(e.KeyChar.ToString());
            }
        }
    }
}
