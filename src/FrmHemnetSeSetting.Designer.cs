using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmHemnetSeSetting
    {
        private void InitializeComponent()
        {
            T At<T>(T control, int x, int y, int width = 0) where T : Control
            {
                control.Location = new Point(x, y);
                if (width > 0) control.Width = width; else control.AutoSize = true;
                return control;
            }
            Tab1 = new UITabControl { Dock = DockStyle.Top, Height = 320 };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            TabOptions.Controls.AddRange(new Control[]
            {
                LblLogin = At(new UILabel(), 15, 15),
                LblUsername = At(new UILabel(), 30, 45),
                Username = At(new UITextBox(), 180, 42, 250),
                LblPassword = At(new UILabel(), 30, 75),
                Password = At(new UITextBox { PasswordChar = '*' }, 180, 72, 250),
                LblOptions = At(new UILabel(), 15, 110),
                IsSaveOnlyHasPhone = At(new UICheckBox(), 30, 135, 400),
                LblInterval = At(new UILabel(), 15, 175),
                LblIntervalList = At(new UILabel(), 30, 205),
                IntervalListMin = At(new UITextBox { Name = nameof(IntervalListMin) }, 180, 202, 50),
                uiLabel11 = At(new UILabel { Text = "-" }, 235, 205),
                IntervalListMax = At(new UITextBox { Name = nameof(IntervalListMax) }, 250, 202, 50),
                LblSecond1 = At(new UILabel(), 305, 205),
                LblIntervalNextPage = At(new UILabel(), 30, 235),
                IntervalNextPageMin = At(new UITextBox { Name = nameof(IntervalNextPageMin) }, 180, 232, 50),
                uiLabel7 = At(new UILabel { Text = "-" }, 235, 235),
                IntervalNextPageMax = At(new UITextBox { Name = nameof(IntervalNextPageMax) }, 250, 232, 50),
                LblSecond2 = At(new UILabel(), 305, 235),
                LblIntervalDetail = At(new UILabel(), 30, 265),
                IntervalDetailMin = At(new UITextBox { Name = nameof(IntervalDetailMin) }, 180, 262, 50),
                uiLabel1 = At(new UILabel { Text = "-" }, 235, 265),
                IntervalDetailMax = At(new UITextBox { Name = nameof(IntervalDetailMax) }, 250, 262, 50),
                LblSecond3 = At(new UILabel(), 305, 265),
            });
            TabFilters.Controls.AddRange(new Control[]
            {
                LblPhoneFormat = At(new UILabel { Text = "Phone format" }, 15, 15),
                PhoneFormat = At(new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 180, 12, 250),
                LblFilterPhoneInitial = At(new UILabel { Text = "Phone prefixes" }, 15, 45),
                FilterPhoneInitial = At(new UITextBox(), 180, 42, 250),
                FilterPhoneInitialInfo = At(new UILabel { Height = 45 }, 180, 70, 280),
                LblFilterUrls = At(new UILabel(), 15, 125),
                FilterUrls = At(new UITextBox { Multiline = true, Height = 130, ScrollBars = ScrollBars.Vertical }, 15, 150, 445),
            });
            PhoneFormat.Items.Add(new AppSettings().PhoneFormat);
            BtnReset = At(new UISymbolButton(), 15, 330, 160);

            Controls.Add(Tab1);
            Controls.Add(BtnReset);
            ClientSize = new Size(490, 370);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            Load += FrmHemnetSeSetting_Load;
            BtnReset.Click += BtnReset_Click;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            FilterUrls.TextChanged += FilterUrls_TextChanged;
            foreach (var box in new[] { IntervalListMin, IntervalListMax, IntervalNextPageMin, IntervalNextPageMax, IntervalDetailMin, IntervalDetailMax })
                box.TextChanged += Interval_TextChanged;
        }
    }
}
