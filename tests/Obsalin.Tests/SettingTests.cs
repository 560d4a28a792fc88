/*
 * Tests the options dialog against a new session. Edits made to its controls are expected to land
 * in session.Cfg at once, and Reset is expected to bring back the AppSettings defaults. The
 * phone-prefix text is expected to be cleaned and repeated in the info label. A stored password is
 * expected to show decrypted, and an interval that is not a number is expected to leave the last
 * value in place.
 */
using Sunny.UI;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Obsalin.Tests.FormRunner;

namespace Obsalin.Tests
{
    public class SettingTests
    {
        private static FrmHemnetSeSetting Open(AppSession session)
        {
            var form = new FrmHemnetSeSetting(session);
            // Show raises Load and creates the controls without a message loop. Setting a
            // control's Text then fires its handler straight away, so a test can read session.Cfg
            // on the next line.
            form.Show();
            return form;
        }

        [Fact]
        public void OptionsFromTheMainWindowWriteToTheSessionAndReset()
        {
            var session = NewSession();
            var main = new FrmHemnetSe(session);
            AppSettings changed = null, reset = null;
            // The timer is started before the options button is clicked. That way its tick still
            // reaches the dialog even if the click does not return until the dialog closes.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                var form = Application.OpenForms.OfType<FrmHemnetSeSetting>().Single();
                Field<UITextBox>(form, "IntervalDetailMax").Text = "9";
                Field<UITextBox>(form, "FilterUrls").Text = "*://ads.example/*";
                Field<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                Field<UITextBox>(form, "FilterPhoneInitial").Text = "070";
                // Copy takes a snapshot through JSON because session.Cfg is the same object that
                // Reset changes next.
                changed = Copy(session.Cfg);
                Click(form, "BtnReset");
                reset = Copy(session.Cfg);
                form.Close();
            };
            Run(main, () => { timer.Start(); return Click(main, "BtnOtherOptions"); });

            Assert.Equal(new object[] { 9, "*://ads.example/*", true, "070" },
                new object[] { changed.IntervalDetailMax, changed.FilterUrls, changed.IsSaveOnlyHasPhone, changed.FilterPhoneInitial });
            var defaults = new AppSettings();
            // Comparing the JSON texts compares every serialized setting, not the two object
            // references.
            Assert.Equal(Newtonsoft.Json.JsonConvert.SerializeObject(defaults), Newtonsoft.Json.JsonConvert.SerializeObject(reset));
        }

        private static AppSettings Copy(AppSettings cfg) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<AppSettings>(Newtonsoft.Json.JsonConvert.SerializeObject(cfg));

        [Fact]
        public void PhonePrefixesShowInTheInfo()
        {
            var session = NewSession();
            var form = Open(session);
            // Two strings from Module1.SERT: the separator between prefixes, and a piece the
            // dialog is expected to strip.
            string separator = Module1.SERT("寘", 1009998815), removed = Module1.SERT("빥", 1707327038);
            Field<UITextBox>(form, "FilterPhoneInitial").Text = "07" + removed + "0" + separator + "073";
            var info = Field<UILabel>(form, "FilterPhoneInitialInfo").Text;
            form.Close();

            // The stripped piece is gone from inside "070", and the separator between the two
            // prefixes is kept.
            Assert.Equal("070" + separator + "073", session.Cfg.FilterPhoneInitial);
            Assert.Contains("070", info);
            Assert.Contains("073", info);
            Assert.EndsWith(CT.Current.PhoneInitial, info);
        }

        [Fact]
        public void StoredPasswordShowsDecrypted()
        {
            var session = NewSession();
            // Encrypts with PKCS#1 v1.5 padding (false), the same padding StringHelper.DecryptRSA
            // passes to Decrypt. The key is kept in the named container.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Module1.SERT("\u0000", 689431553) }))
            {
                session.Cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("hemligt lösen"), false));
            }
            var form = Open(session);
            Assert.Equal("hemligt lösen", Field<UITextBox>(form, "Password").Text);
            form.Close();
        }

        [Fact]
        public void IntervalThatIsNoNumberLeavesTheValue()
        {
            var session = NewSession();
            var form = Open(session);
            Field<UITextBox>(form, "IntervalListMin").Text = "7";
            // "7s" does not parse, so IntervalListMin keeps the 7 stored from the text set just
            // before it.
            Field<UITextBox>(form, "IntervalListMin").Text = "7s";
            form.Close();
            Assert.Equal(7, session.Cfg.IntervalListMin);
        }
    }
}
