/*
 * Settings dialog that writes its edits straight into the shared Session.Cfg. SetCfg fills the
 * controls from an AppSettings object, and the controls' change handlers copy each value back into
 * Session.Cfg, so loading the form echoes the stored values and the reset button overwrites them
 * with a new AppSettings instance's defaults. SdhInit stays false until Load has filled the
 * controls, which keeps the phone-prefix preview from being rebuilt while SetCfg is still setting
 * fields one by one.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmHemnetSeSetting : UIEditForm
    {
        /// <summary>
        /// Settings object that every change handler writes into.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// Set true only after the first SetCfg in Load, so the phone handlers skip
        /// SetFilterPhoneInitial while the controls are first being filled.
        /// </summary>
        bool SdhInit = false;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmHemnetSeSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            // Gives the tab pages the form's background colour so they blend with it.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;

            // Added to App.TranslateForms, then its labels are set now from CT.Current.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            // During the first SetCfg, setting SelectedIndex raises this handler; the guard skips
            // the preview until Load has set SdhInit.
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmHemnetSeSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();

        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Pushes the defaults into the controls, and their handlers then overwrite the
            // matching Session.Cfg values.
            AppSettings appSettings = new AppSettings();
            SetCfg(appSettings);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        /// <summary>Each interval box is named as its AppSettings value; text that is no whole number leaves it alone.</summary>
        private void Interval_TextChanged(object sender, EventArgs e)
        {
            var box = (UITextBox)sender;
            // Reflection needs the box's Name to equal an int property on AppSettings; for example
            // "5" in IntervalListMin sets Cfg.IntervalListMin to 5.
            if (int.TryParse(box.Text, out int value)) typeof(AppSettings).GetProperty(box.Name).SetValue(Session.Cfg, value);
        }

        private void FilterUrls_TextChanged(object sender, EventArgs e)
        {
            Session.Cfg.FilterUrls = FilterUrls.Text;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so a config with no stored password leaves the box empty instead of
            // keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact gives -1 when the stored format is not one of the items, which
            // leaves no item selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The stored password is decrypted before display.
            if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA(Module1.SERT("\u0000", 689431553));

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var t = CT.Current;

            Text = t.Options;
            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;

            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;
            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label for the phone-prefix filter and saves the cleaned filter text
        /// into Session.Cfg.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var x = "";
            string info = Module1.SERT("\0", 475789519);
            try
            {
                // Writing the cleaned text back can raise TextChanged and call this method again;
                // that second pass has nothing more to remove.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("빥", 1707327038), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // x is the part of the selected phone format between two markers, and it is
                    // put in front of every prefix entry.
                    x = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("㼟", 1865695027), Module1.SERT("鯢", 1687985095));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Each entry becomes x + entry + suffix; for example, two entries give two
                        // items, both starting with x, joined into info.
                        string[] split = FilterPhoneInitial.Text.Split(Module1.SERT("寘", 1009998815), StringSplitOptions.None);
                        var newphoneformat = new List<string>();
                        foreach (string p in split)
                        {
                            newphoneformat.Add(x + p + Module1.SERT("窞窞", 327383778));
                        }

                        info = string.Join(Module1.SERT("鮈鮄", 993958816), newphoneformat);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and info keeps its starting value, so the label
                // is still set below.
                App.Debug(Module1.SERT("\0", 192517645) + ex.Message, Module1.SERT("癵療療癟療", 1511880236));
            }
            // The translated PhoneInitial text is added after the built list.
            FilterPhoneInitialInfo.Text = info + Module1.SERT("텢텬", 614256968) + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
