using Microsoft.Web.WebView2.WinForms;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace Obsalin
{
    partial class FrmHemnetSe
    {
        private Button BtnProses, BtnContinue, BtnOtherOptions, BtnActions, BtnExportToExcel, BtnAddList, BtnRefreshList;
        private ComboBox Category, SaveToList;
        private NumericUpDown LimitResults;
        private ProgressBar Progres;
        private Label Waiting;
        private WebView2 Browser;
        private ResultGrid Result;
        private Timer TimerWaiting, timerSaveSetting, timerSaveToDb;

        private void InitializeComponent()
        {
            var t = Language.Current;
            Button NewButton(string text) => new Button { Text = text, AutoSize = true };
            BtnProses = NewButton(t.Start);
            BtnContinue = NewButton(t.Continue);
            BtnOtherOptions = NewButton(t.Options);
            BtnActions = NewButton(t.Actions);
            BtnExportToExcel = NewButton(t.ExportToExcel);
            BtnAddList = NewButton(t.AddList);
            BtnRefreshList = NewButton(t.RefreshList);
            Category = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            Category.Items.AddRange(new object[] { "villa", "radhus", "bostadsratt", "fritidshus", "tomt", "gard" });
            Category.SelectedIndex = 0;
            LimitResults = new NumericUpDown { Minimum = 1, Maximum = 100000, Width = 70 };
            SaveToList = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            Progres = new ProgressBar { Width = 150, Visible = false };
            Waiting = new Label { Text = t.Waiting, AutoSize = true, Visible = false };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(5) };
            bar.Controls.AddRange(new Control[]
            {
                new Label { Text = t.Category, AutoSize = true }, Category,
                new Label { Text = t.LimitResults, AutoSize = true }, LimitResults,
                SaveToList, BtnProses, BtnContinue, BtnOtherOptions, BtnActions,
                BtnExportToExcel, BtnAddList, BtnRefreshList, Progres, Waiting,
            });
            foreach (Control control in bar.Controls) control.Margin = new Padding(3, 6, 3, 3);
            // Hidden until its initialisation succeeds: without a WebView2 runtime, painting it fails.
            Browser = new WebView2 { Dock = DockStyle.Right, Width = 450, Visible = false };
            Result = new ResultGrid { Dock = DockStyle.Fill };
            TimerWaiting = new Timer { SynchronizingObject = this, AutoReset = false };
            timerSaveSetting = new Timer(30000) { SynchronizingObject = this };
            timerSaveToDb = new Timer(30000) { SynchronizingObject = this };

            Controls.Add(Result);
            Controls.Add(Browser);
            Controls.Add(bar);
            ClientSize = new Size(1100, 600);
            Text = "Hemnet leads";

            Load += FrmHemnetSe_Load;
            Browser.CoreWebView2InitializationCompleted += Browser_CoreWebView2InitializationCompleted;
            BtnProses.Click += BtnProses_Click;
            BtnContinue.Click += BtnContinue_Click;
            BtnOtherOptions.Click += BtnOtherOptions_Click;
            BtnExportToExcel.Click += BtnExportToExcel_Click;
            TimerWaiting.Elapsed += TimerWaiting_Elapsed;
            timerSaveSetting.Elapsed += timerSaveSetting_Elapsed;
        }
    }
}
