/*
 * Drives FrmHemnetSe from start to finish against the local HemnetSite server. That server is
 * started once on a free port and shared by every test. Each test takes a new session with no
 * waiting, picks a property type and a limit, clicks BtnProses and pumps the message loop until
 * the session stops processing. It then checks which listing URLs reached session.Results, and in
 * what order. The expected ids follow from the rows of listings.tsv, served three to a list page.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Obsalin.Tests.FormRunner;

namespace Obsalin.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Picked once for the whole run. FreePort releases the port again before the site binds
        /// it.
        /// </summary>
        private static readonly int Port = FreePort();
        private static readonly string SiteUrl = $"http://127.0.0.1:{Port}";

        /// <summary>
        /// The field is static because xUnit builds a new instance for each test. A second listener
        /// on the same prefix would fail to start.
        /// </summary>
        private static System.Net.HttpListener site;

        public MainWindowTests()
        {
            if (site == null) site = HemnetSite.Site.Start(Port);
        }

        /// <summary>Runs a form on the session, starts a run of the type and limit and waits for its end.</summary>
        private static ResultGrid Collect(AppSession session, string category, int limit)
        {
            var form = new FrmHemnetSe(session, SiteUrl);
            var grid = Field<ResultGrid>(form, "Result");
            // Run tries the wait step in the same tick as the click. So this step only waits if
            // clicking BtnProses has already set IsProcessing; otherwise Run would close the form
            // at once.
            Run(form, () => Start(form, category, limit), () => !session.IsProcessing);
            return grid;
        }

        private static bool Start(FrmHemnetSe form, string category, int limit)
        {
            Field<ComboBox>(form, "Category").SelectedItem = category;
            // A limit outside 1 to 100000 makes NumericUpDown throw ArgumentOutOfRangeException.
            Field<NumericUpDown>(form, "LimitResults").Value = limit;
            return Click(form, "BtnProses");
        }

        private static string[] Urls(AppSession session) => session.Results.Select(lead => lead.Url).ToArray();

        /// <summary>
        /// Builds detail URLs the way the stub serves them, for example 4 gives SiteUrl +
        /// "/bostad/4".
        /// </summary>
        private static string[] Listing(params int[] ids) => ids.Select(id => $"{SiteUrl}/bostad/{id}").ToArray();

        [Fact]
        public void ProgramOpensTheMainWindowWithItsSession()
        {
            File.Delete(Program.SessionFile);
            FrmHemnetSe shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                shown = Application.OpenForms.OfType<FrmHemnetSe>().Single();
                shown.Close();
            };
            timer.Start();
            // Main blocks inside Application.Run, so the timer started above is what finds the
            // window and closes it after 200 ms.
            Program.Main(new[] { SiteUrl });
            Assert.Equal("hemnet", shown.Session.Code);
            Assert.Equal(SiteUrl, shown.SiteUrl);
            Assert.False(Field<Control>(shown, "Browser").Visible);
        }

        [Fact]
        public void RunCollectsUpToTheLimitAndEnds()
        {
            var session = NewSession();
            int rows = 0;
            var form = new FrmHemnetSe(session, SiteUrl);
            var grid = Field<ResultGrid>(form, "Result");
            // The row count is read inside a step, while the form is still open, and only once the
            // grid shows rows.
            Run(form, () => Start(form, "villa", 4), () => !session.IsProcessing && (rows = grid.RowCount) > 0);

            // With three listings a page, page 1 gives ids 1 to 3 and page 2 gives id 4. The run
            // then stops at the limit of 4.
            Assert.Equal(Listing(1, 2, 3, 4), Urls(session));
            Assert.Equal(4, rows);
            var lead = session.Results[0];
            Assert.Equal(new[] { "Björkvägen 12, Täby", "6 450 000 kr", "Anna Lindqvist", "070-123 45 67" },
                new[] { lead.Address, lead.Price, lead.BrokerName, lead.BrokerPhone });
            Assert.Equal(4, Field<ProgressBar>(form, "Progres").Value);
            Assert.Equal(Language.Current.Start, Field<Button>(form, "BtnProses").Text);
            Assert.Equal(3, session.Page);
        }

        [Fact]
        public void PhoneRulesLeaveLeadsOut()
        {
            var session = NewSession();
            session.Cfg.IsSaveOnlyHasPhone = true;
            Collect(session, "villa", 10);
            // Listings 2 and 6 are left out once only leads with a phone are kept. The run ends
            // short of the limit of 10 because the villa pages run out.
            Assert.Equal(Listing(1, 3, 4, 5, 7), Urls(session));

            session = NewSession();
            // The prefixes 070 and 073 are joined with the separator string that the settings
            // dialog also uses.
            session.Cfg.FilterPhoneInitial = string.Join(Module1.SERT("寘", 1009998815), "070", "073");
            Collect(session, "villa", 10);
            Assert.Equal(Listing(1, 3, 5), Urls(session));
        }

        [Fact]
        public void RunEndsWithTheListings()
        {
            var session = NewSession();
            Collect(session, "bostadsratt", 10);
            // Only four listings exist for this type, fewer than the limit. So the run has to end
            // when a list page comes back with no links; the stub still answers such a page with
            // 200.
            Assert.Equal(Listing(8, 9, 10, 11), Urls(session));
            Assert.Empty(session.Targets);
        }

        [Fact]
        public void StartAfterStopGoesOnWithoutRepeating()
        {
            var session = NewSession();
            var form = new FrmHemnetSe(session, SiteUrl);
            var grid = Field<ResultGrid>(form, "Result");
            bool stoppedMidway = false;
            Run(form,
                () => Start(form, "villa", 6),
                () => grid.Datas.Count >= 2,
                () =>
                {
                    Click(form, "BtnProses");
                    // Pressing BtnProses while collecting should stop the run at once, with fewer
                    // than the six leads asked for.
                    stoppedMidway = !session.IsProcessing && grid.Datas.Count < 6;
                    return true;
                },
                () => Click(form, "BtnProses"),
                () => !session.IsProcessing);
            Assert.True(stoppedMidway);
            // Starting again after the stop carries on from where the run stopped: each of ids 1
            // to 6 appears exactly once, in order.
            Assert.Equal(Listing(1, 2, 3, 4, 5, 6), Urls(session));
        }

        [Fact]
        public void UnreachableSiteEndsTheRunWithALog()
        {
            var session = NewSession();
            // FreePort returns a port on which nothing is listening, so every request to the site
            // fails.
            var form = new FrmHemnetSe(session, $"http://127.0.0.1:{FreePort()}");
            Run(form, () => Start(form, "villa", 4), () => !session.IsProcessing);
            Assert.Single(session.Logs);
            Assert.Empty(session.Results);
            Assert.Equal(Language.Current.Start, Field<Button>(form, "BtnProses").Text);
        }

        [Fact]
        public void ExportWritesHeaderAndOneRowALead()
        {
            var form = new FrmHemnetSe(NewSession(), SiteUrl);
            Field<ResultGrid>(form, "Result").Datas.Add(new Lead { Url = "u", Address = "Ängsgatan \"4\", Lund", Price = "1 kr", BrokerName = "Erik Öberg", BrokerPhone = "" });
            var path = Path.GetTempFileName();
            // The lead is added straight to Datas, so no run is needed for the export.
            form.ExportCsv(path);
            var bytes = File.ReadAllBytes(path);
            // The file starts with the UTF-8 byte order mark EF BB BF.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            // Every field is quoted and inner quotes are doubled. So Ängsgatan "4", Lund becomes
            // "Ängsgatan ""4"", Lund", and an empty phone becomes "".
            Assert.Equal(new[]
            {
                "\"Url\",\"Address\",\"Price\",\"BrokerName\",\"BrokerPhone\"",
                "\"u\",\"Ängsgatan \"\"4\"\", Lund\",\"1 kr\",\"Erik Öberg\",\"\"",
            }, File.ReadAllLines(path, Encoding.UTF8));
        }

        [Fact]
        public void ContinueResumesTheSavedSession()
        {
            var session = NewSession();
            var form = new FrmHemnetSe(session, SiteUrl);
            var grid = Field<ResultGrid>(form, "Result");
            // The third step presses BtnProses a second time, which stops the run after at least
            // two leads. LoadSession below then reads what the stop left in SessionFile.
            Run(form, () => Start(form, "villa", 5), () => grid.Datas.Count >= 2, () => Click(form, "BtnProses"));
            var earlier = Urls(session);

            var restored = Program.LoadSession();
            form = new FrmHemnetSe(restored, SiteUrl);
            bool continueShown = false;
            // BtnContinue must be visible for the restored session before it is clicked.
            Run(form, () => continueShown = Field<Button>(form, "BtnContinue").Visible, () => Click(form, "BtnContinue"), () => !restored.IsProcessing);
            Assert.True(continueShown);
            Assert.Equal(earlier, Urls(restored).Take(earlier.Length));
            // Continuing keeps the earlier leads at the front and collects up to the original
            // limit of 5.
            Assert.Equal(Listing(1, 2, 3, 4, 5), Urls(restored));
        }
    }
}
