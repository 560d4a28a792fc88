/*
 * A Windows Forms window that gathers property listings from a site into leads and keeps the state
 * of that work in an AppSession, so a later run can go on where the last one stopped. Start reads
 * the chosen category's list pages one by one, queues the listing links found, and turns each
 * detail page into a Lead shown in the Result grid. Each request is preceded by a random pause
 * driven by TimerWaiting. The session is written as JSON on a timer while a run goes and again
 * when it stops or finishes, and the leads can be saved as CSV. An embedded WebView2 browser opens
 * the site with URL filters from the settings, separately from the HTTP scraping.
 */
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Obsalin.FrmUtility;
using Timer = System.Timers.Timer;

namespace Obsalin
{
    // ReSharper disable once UnusedMember.Global
    public partial class FrmHemnetSe : FrmWithCallBack
    {
        /// <summary>
        /// One static HttpClient serves every fetch of every instance of this form, so requests
        /// reuse connections instead of opening a client each time.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();
        /// <summary>
        /// Used only by Wait to pick the pause length.
        /// </summary>
        private readonly Random Rnd = new Random();
        /// <summary>
        /// Replaced by every Wait call; TimerWaiting_Elapsed completes whichever source is current
        /// when the timer fires.
        /// </summary>
        private TaskCompletionSource<bool> WaitDone;
        /// <summary>Counts the runs, so that a run stopped while it waited ends there even after a new one started.</summary>
        private int Run;

        /// <summary>
        /// Holds everything a run needs to resume: category, next list page, queued targets, the
        /// limit, the settings in Cfg, leads and logs.
        /// </summary>
        public AppSession Session { get; }
        /// <summary>The site's address, without a closing slash.</summary>
        public string SiteUrl { get; }

        /// <summary>
        /// Loads a saved session into the controls; the site address is a parameter so the same
        /// form can target another base URL.
        /// </summary>
        public FrmHemnetSe(AppSession session, string site = "https://www.hemnet.se")
        {
            InitializeComponent();
            Session = session;
            SiteUrl = site.TrimEnd('/');
            // A session saved by the timer during a run is stored with IsProcessing true; clearing
            // it makes the first click on BtnProses start a run instead of stopping one.
            Session.IsProcessing = false;
            // A saved category no longer in the list is ignored and the combo box keeps its
            // default.
            if (Category.Items.Contains(Session.Category)) Category.SelectedItem = Session.Category;
            LimitResults.Value = Session.TargetLimit;
            // Leads from earlier runs stay in the grid and count toward the limit of the next run.
            Result.Datas.AddRange(Session.Results);
            Result.Reload();
            // Export is only offered when there is at least one lead to write.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // Continue is offered when a run left work behind (past page 1 or queued links) and
            // the limit was not met, e.g. Page 3 with 12 of 50 leads shows it, while 50 of 50
            // hides it.
            BtnContinue.Visible = (Session.Page > 1 || Session.Targets.Count > 0) && Result.Datas.Count < Session.TargetLimit;
        }

        /// <summary>
        /// Starts WebView2 creation; a failure is only logged, so the form stays usable for
        /// scraping and the browser stays hidden.
        /// </summary>
        private async void FrmHemnetSe_Load(object sender, EventArgs e)
        {
            try
            {
                await Browser.EnsureCoreWebView2Async();
            }
            catch (Exception ex)
            {
                App.Debug(ex.Message, nameof(Browser));
            }
        }

        /// <summary>
        /// Runs once WebView2 is ready; on failure the browser is left hidden and untouched.
        /// </summary>
        private void Browser_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess) return;
            Browser.Visible = true;
            // Filters are installed before the first navigation, so the first page load is already
            // filtered.
            InitFilterUrls();
            Browser.Source = new Uri(SiteUrl);
        }

        /// <summary>
        /// BtnProses toggles: while a run goes it stops it, otherwise it starts a new one with the
        /// current controls.
        /// </summary>
        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing)
            {
                StopProcess();
                return;
            }
            // Switching category resets the page counter and drops queued links of the old
            // category, while collected leads are kept; keeping the same category keeps Page and
            // Targets, so Start then resumes like Continue.
            if (Session.Category != Category.Text)
            {
                Session.Page = 1;
                Session.Targets.Clear();
            }
            Session.Category = Category.Text;
            Session.TargetLimit = (int)LimitResults.Value;
            StartProcess();
        }

        private void BtnContinue_Click(object sender, EventArgs e)
        {
            // Resumes with the stored category and limit; the controls are not read again.
            StartProcess();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // The settings dialog works on the same Session, so changes apply to the next run.
            using (var form = new FrmHemnetSeSetting(Session)) form.ShowDialog(this);
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "leads.csv" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) ExportCsv(dialog.FileName);
            }
        }

        /// <summary>Writes the leads as CSV in UTF-8 with a BOM, which Excel needs to read å, ä and ö.</summary>
        internal void ExportCsv(string path)
        {
            // Header and rows come from the same props array, so columns line up whatever order
            // reflection returns them in.
            var props = typeof(Lead).GetProperties();
            // The cast needs every public property of Lead to be a string; a null value becomes an
            // empty field.
            var rows = Result.Datas.Select(lead => props.Select(p => (string)p.GetValue(lead) ?? ""));
            // Every field is quoted and inner quotes are doubled, e.g. He said "hi" becomes "He
            // said ""hi""", so commas and quotes in addresses cannot break columns.
            var lines = new[] { props.Select(p => p.Name) }.Concat(rows)
                .Select(row => string.Join(",", row.Select(v => "\"" + v.Replace("\"", "\"\"") + "\"")));
            File.WriteAllLines(path, lines, new UTF8Encoding(true));
        }

        /// <summary>
        /// Fires once per Wait: StopWaiting stops the timer, then the pending Wait task completes
        /// and GetDetail continues.
        /// </summary>
        private void TimerWaiting_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            StopWaiting();
            WaitDone.TrySetResult(true);
        }

        /// <summary>
        /// Periodic save while a run goes, so a crash loses at most one interval of leads.
        /// </summary>
        private void timerSaveSetting_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            SaveSession(true);
        }

        /// <summary>Writes the session with its leads and logs to <see cref="Program.SessionFile"/>.</summary>
        /// <param name="duringRun">A save while a run goes: skipped once the run has ended.</param>
        private void SaveSession(bool duringRun)
        {
            // A tick arriving after the run ended is skipped; StopProcess and FinishProcess write
            // the final state themselves.
            if (duringRun && !Session.IsProcessing) return;
            // Copies the grid's leads and the logs into the session before it is serialized.
            Session.SetData(Result.Datas, Session.Logs);
            File.WriteAllText(Program.SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        /// <summary>Waits a random whole number of seconds from min to max, showing Waiting.</summary>
        private Task Wait(int min, int max)
        {
            // The upper bound of Random.Next is exclusive, hence max + 1: min 2 and max 5 gives 2,
            // 3, 4 or 5 seconds; if min exceeds max + 1 it throws, which GetDetail's catch logs.
            int seconds = Rnd.Next(min, max + 1);
            WaitDone = new TaskCompletionSource<bool>();
            // A zero pause completes at once without showing Waiting or touching the timer.
            if (seconds <= 0) return Task.CompletedTask;
            Waiting.Visible = true;
            TimerWaiting.Interval = seconds * 1000;
            TimerWaiting.Start();
            return WaitDone.Task;
        }

        /// <summary>
        /// A non-success status makes GetStringAsync throw, which ends the run through GetDetail's
        /// catch.
        /// </summary>
        private static async Task<IHtmlDocument> Fetch(string url)
        {
            // The page is read before the parser is made: under Mono, an AngleSharp parser made
            // before the first request keeps that request from ever being sent.
            var html = await Http.GetStringAsync(url);
            return new HtmlParser().ParseDocument(html);
        }

        private static string TextOf(IHtmlDocument page, string selector)
        {
            // A missing element gives an empty string rather than null, so Lead fields are never
            // null and the phone filters can call StartsWith.
            return page.QuerySelector(selector)?.TextContent.Trim() ?? "";
        }

        /// <summary>
        /// True when a newer run has begun or the session was stopped; GetDetail checks it after
        /// every await and returns without touching the UI.
        /// </summary>
        private bool Stopped(int run) => run != Run || !Session.IsProcessing;

        /// <summary>
        /// The main process: reads the list pages of Session.Category from Session.Page on, queues their
        /// listings in Session.Targets and makes a lead of each detail page, until TargetLimit is reached
        /// or the listings end. A stop leaves Page and Targets where they are, so the next run goes on.
        /// </summary>
        private async void GetDetail()
        {
            // Taking a new run number makes any older GetDetail still suspended in an await see
            // itself as stopped.
            int run = ++Run;
            var cfg = Session.Cfg;
            // The prefix list is split once per run with the separator from Module1.SERT; empty
            // entries are kept.
            var prefixes = cfg.FilterPhoneInitial.Split(Module1.SERT("寘", 1009998815), StringSplitOptions.None);
            try
            {
                // The limit counts all leads in the grid, including earlier runs, e.g. 40 kept
                // leads and limit 50 means this run adds at most 10.
                while (Result.Datas.Count < Session.TargetLimit)
                {
                    // A new list page is fetched only when the queue is empty, so links queued by
                    // a stopped run are used first.
                    if (Session.Targets.Count == 0)
                    {
                        // The first list page and later pages have their own pause ranges in the
                        // settings.
                        if (Session.Page == 1) await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                        else await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                        if (Stopped(run)) return;
                        // e.g. category "villa" and Page 3 request SiteUrl +
                        // "/bostader?item_types[]=villa&page=3"; the category is escaped for the
                        // query string.
                        var url = $"{SiteUrl}/bostader?item_types[]={Uri.EscapeDataString(Session.Category)}&page={Session.Page}";
                        var list = await Fetch(url);
                        if (Stopped(run)) return;
                        // Each link's href is resolved against the list URL, so a relative
                        // "/bostad/x" becomes an absolute address on the same site.
                        var targets = list.QuerySelectorAll("a.listing-card")
                            .Select(a => new LeadTarget { Url = new Uri(new Uri(url), a.GetAttribute("href")).AbsoluteUri }).ToList();
                        // A page with no listing cards is taken as the end of the listings: the
                        // loop exits and the run finishes below the limit.
                        if (targets.Count == 0) break;
                        Session.Targets.AddRange(targets);
                        // Page is advanced only after its links are queued, so a failed or stopped
                        // fetch retries the same page next time.
                        Session.Page++;
                    }
                    // Every detail page, kept or filtered out, costs one pause.
                    await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                    if (Stopped(run)) return;
                    var target = Session.Targets[0];
                    var page = await Fetch(target.Url);
                    if (Stopped(run)) return;
                    // The target leaves the queue only after its page was read and the run is
                    // still current, so a stop or error keeps it first for the next run.
                    Session.Targets.RemoveAt(0);
                    var lead = new Lead
                    {
                        Url = target.Url,
                        Address = TextOf(page, ".address"),
                        Price = TextOf(page, ".price"),
                        BrokerName = TextOf(page, ".broker-name"),
                        BrokerPhone = TextOf(page, ".broker-phone"),
                    };
                    // Filtered leads are dropped without counting toward the limit, so strict
                    // filters mean more pages are read.
                    if (cfg.IsSaveOnlyHasPhone && lead.BrokerPhone == "") continue;
                    // A phone is kept if it starts with any listed prefix; an empty entry from two
                    // separators in a row matches every phone, even an empty one.
                    if (cfg.FilterPhoneInitial != "" && !prefixes.Any(lead.BrokerPhone.StartsWith)) continue;
                    Result.Datas.Add(lead);
                    // The grid is reloaded after each lead, so rows appear as they are found.
                    Result.Reload();
                    // Progress goes up once per lead added; since the loop stops at the limit, it
                    // never passes the Maximum set in StartProcess.
                    IncrementProgress();
                }
                // Reached when the limit is met or a list page came back empty.
                FinishProcess();
            }
            catch (Exception ex)
            {
                // The error is kept in the session's logs and so saved with it.
                Session.Logs.Add(new Log { Time = DateTime.Now, Message = ex.Message });
                App.Debug(ex.Message, nameof(GetDetail));
                // A failure in a stale or already stopped run leaves the UI alone, so it cannot
                // reset the controls of the run now going.
                if (!Stopped(run)) FinishProcess();
            }
        }

        private void StartProcess()
        {
            // Continue is hidden even when no run starts below.
            BtnContinue.Visible = false;

            // A run starts only when LastProcess is empty; otherwise this call only hides
            // Continue.
            if (Session.LastProcess == "")
            {
                //restore
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                // Setting IsProcessing before GetDetail is needed: Stopped would end the new run
                // at its first check.
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = Language.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                // Maximum is set before Value, and Value is capped by the limit, e.g. 30 kept
                // leads with limit 20 show a full bar and the loop ends at once.
                Progres.Maximum = Session.TargetLimit;
                Progres.Value = Math.Min(Result.Datas.Count, Session.TargetLimit);

                //lanjutkan di proses utama
                GetDetail();
            }
        }

        /// <summary>
        /// Called from the timer event and ends the current pause display only; the pending Wait
        /// task is completed by the caller.
        /// </summary>
        private void StopWaiting()
        {
            //hentikan timer
            TimerWaiting.Stop();
            //sembunyikan animasi waiting
            Waiting.Visible = false;
        }

        /// <summary>
        /// Runs only after WebView2 is ready, since the filter is installed on the initialized
        /// browser.
        /// </summary>
        private void InitFilterUrls()
        {
            //mendapatkan filter url
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // The setting holds many URLs in one string, split on the separator literal, and
                // they are applied to every resource type.
                var arr = Session.Cfg.FilterUrls.Split("Ꮣ");
                Browser.InitFilterUrl(arr, CoreWebView2WebResourceContext.All);
            }
        }

        //gunakan async void pada method tombol kontrol agar dapat menggunakan await
        private async void StopProcess()
        {
            //"memberhentikan proses tidak akan langsung membatalkan proses tapi menunggu untuk melanjutkan
            Session.IsStopScroll = true;
            //jika sedang proses
            //jika dihentikan paksa
            Session.IsProcessing = false;
            //user berhak memilih kategori tujuan pada proses berikutnya jika diinginkan oleh user
            Category.Enabled = true;
            //user berhak memilih jumlah data yang ingin diakumulasi pada proses berikutnya jika diinginkan oleh user
            LimitResults.Enabled = true;
            //user berhak memilih tujuan penyimpanan kemudian
            SaveToList.Enabled = true;
            //user berhak memilih tombol yang lainnya (1)
            BtnAddList.Enabled = true;
            //seperti refresh list dan opsi
            BtnRefreshList.Enabled = true;
            //(2)
            BtnOtherOptions.Enabled = true;
            //(3)
            BtnActions.Enabled = true;
            //setelah diatur mana tombol yang boleh ditekan dan mana yang tidak barulah tombol proses diganti kembali menjadi tombol untuk melanjutkan proses
            BtnProses.Text = Language.Current.Start;
            // The run itself ends at GetDetail's next Stopped check, after the pending pause or
            // fetch completes.
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export becomes available if any leads exist, including ones from earlier runs.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // Both timers are switched off, so no periodic save fires after the run.
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // The time is stored in UTC before the final save, so the saved file records when work
            // last stopped.
            Session.LastUpdate = DateTime.UtcNow;
            // Saved with duringRun false, so it writes even though IsProcessing is already false.
            SaveSession(false);
        }

        /// <summary>
        /// Ends a run that met its limit, ran out of listings or failed, leaving the form in the
        /// same state as StopProcess.
        /// </summary>
        private void FinishProcess()
        {
            //block semua proses
            Session.IsStopScroll = true;
            // Clearing IsProcessing makes the timers' later ticks, if any, skip their save.
            Session.IsProcessing = false;
            //user berhak memilih kategori tujuan pada proses berikutnya jika diinginkan oleh user
            Category.Enabled = true;
            //user berhak memilih jumlah data yang ingin diakumulasi pada proses berikutnya jika diinginkan oleh user
            LimitResults.Enabled = true;
            //user berhak memilih tujuan penyimpanan kemudian
            SaveToList.Enabled = true;
            //user berhak memilih tombol yang lainnya (1)
            BtnAddList.Enabled = true;
            //seperti refresh list dan opsi
            BtnRefreshList.Enabled = true;
            //(2)
            BtnOtherOptions.Enabled = true;
            //(3)
            BtnActions.Enabled = true;
            //reset dari awal
            BtnProses.Text = Language.Current.Start;
            //tombol dapat ditekan
            BtnProses.Enabled = true;
            //semua proses secara kolektif dihentikan
            Progres.Visible = false;
            // After a run that met its limit, this is the only way to get the leads out.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            //hentikan timer
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // Page and Targets are saved as the run left them, so Continue can pick up when
            // listings remain.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        /// <summary>
        /// Called once per lead added, on the same path as Result.Reload.
        /// </summary>
        private void IncrementProgress()
        {
            Progres.Value += 1;
        }

        /// <summary>
        /// Each of these public static methods takes no input and returns the same string constant
        /// on every call; none of the other members of this form calls them.
        /// </summary>
        public static string qe6b688aq7qb2c7e88361ca52125eq5e() => "q58863339qcaceeqff6fe22570qdbq83";
        public static string eae45c759c2bae522c1049140a9816de() => "qf1q9a287cef8q60dba73bqd35qf7a92";
        public static string qbb5551q4c313a7d12b24a1qqbf67ef6() => "q5709b001daea52afa8b4q4fqecef031";
        public static string q594q854eb6d16998cb663qe966e28b3() => "q76a69eedq8b1e9727026e552255q03e";
        public static string q2a78q16aec5150e038dfe18245e516b() => "q2032b9441dd18ac61c800qafeebq973";
        public static string q55qefq636fe2bbe6cad1e4e73f0dc48() => "q5a4b0782da570qc05644efc4ed2c40d";
        public static string b11ff0bdf52e25304a5e86cefbc330f5() => "q5fd9fcbed19bcf7a2e74e3dd8fbf93d";
        public static string a90c2ea4bea2b959889398ab4c845d0e() => "qq1761qde1189b79e5a64d17d596dqcf";
        public static string q19bq413d15c07497285a5bc7c3b8b29() => "qb18ce49b64d5fe71qda88bba48fc773";
        public static string qc4f5998d54ec883bd7e924f87972cqf() => "qq366b8392ffbf1d79b6e3b21de5fe69";
        public static string aac3f6fabd8ee4d612056e5a3d30b572() => "e3601c287f07e962c52acde0e3f73686";
        public static string f222213c4630aa014e10df9b54eeee19() => "q1dq347718213adb6e08a4852bcf402b";
        public static string b6b1ec47725e99ce0df101728e108428() => "qaa238b0729014db7d14ff1f25f27314";
        public static string c1db9fa5f31a11a3c9a9d5b18652f4f0() => "f4422c444847f59d050c6514f28774c5";
        public static string c929486ae804cdbfcbbe45fb52248845() => "b38ffcab44c6c255836a3f573030beec";
        public static string eb3e225008046c65d1382f45198c49f0() => "qf7642q243f2ac165e2f3cae16q405f8";
        public static string qde1q04q4f76b4f73q7aq252a0q177c1() => "b53d90c65c365618635599a94d027df2";
        public static string q0cc4bfa14d47a0e6f053152e20a44q4() => "c92af9a53405ea8a380fe10df3377125";
        public static string dfef344a44d32a18808056124ee72854() => "q2074df805ab2c70c5477f759858qed3";
        public static string qfe5b5q77c9q7bbdqd920db87d506c81() => "qb281ac48cceq09d9759ccfe9761f1fb";
        public static string q3b89cb966d163q3924e3cb65qa6365e() => "e794e289dbf074a708a9dc3bc1ce2885";
        public static string qc9c3f1c463adfa35a8a10qe61bba3cb() => "q7qfq04aqe344e424dfdc40ec24ca9qq";
        public static string b8caef0a76494ce2c2d578b50bf05f39() => "q606ab1ae3bb0e6db6ffqqcd33e50207";
        public static string q2d06aa3b03dd4be26a6e9bad37f2e4q() => "q18e78fe6a83a4ca236ee6qqf2aq186a";
        public static string bf5331821eb896043c7a4ad92df8dbbf() => "qfdaf720a221qd2c018c16b6ceab0423";
        public static string qbedc278eb629133q6q2c9e681d3ae98() => "q38q7532a08b947ad4cq804q8322qq2d";
        public static string q98dbbf8cd2fd4692f6fa0d35180c4d2() => "q1d7q3e5d79441ee28qee928bf7eeaq1";
        public static string ddb6e87a33f8cac672de862cb77b2e4b() => "qf23f5e926f83012eq5q813bb7ecb026";
        public static string f469f6f00907a3939ca3ca0acbe324ea() => "b226b0a1ff494a27f248f62be5994b05";
        public static string qd394c705ff330e4q88238d9a7edb8ce() => "e25ba42adc2f3b06d9ea9d3c804be946";
        public static string aba8e2fbdae2a64114bcbf019ce8b7da() => "q3490q2edqf38e7b9270900c000ddb72";
        public static string q6qf9b6efqf95092fc45479f1qab5b7c() => "c6922dc445ce5adb23754a56684fe3fe";
        public static string b7a7cd18b733c4114439dae262f5b023() => "eb8747ce6b1713434c6a7c98ee46b8e6";
        public static string b7ba0801c5d90be76136210f1377016c() => "qbqabc9adced7c410f3dqdd6807e6e39";
        public static string f4a338d3454ffc680cd47c0bfd595e0b() => "q0170e93df30f003daq5efqccdqe2177";
        public static string q089169feddd44069b8843cea0c900qc() => "q9362b0ccd44d5c9cca452ac2859dqdd";
        public static string q5dad48d8b9ca2d9cc3eed8bq857921a() => "c152791fe5c321513bcbc4e325ba92f8";
        public static string q99361c24cecd52e44dac8ec056830q8() => "cbab90d1162d2c365d9f4ffba85a5579";
        public static string q15cfad9e94b2q40ea4198953q378q5e() => "qba837594q97d9fcd9b9q4e0q8c9f09b";
        public static string q025fc6c9dcc4qb69b7bf2576e3d4a06() => "q46e13abd7d3a44ecfc54cd3c824c9a9";
        public static string qqc2135ed5779efb24bd9f3aa6dc47ea() => "ec403148bc379eaaa3a3d48e1922f3e8";
        public static string q4c941eq62ac2206da6eqfqe04dbfb30() => "q41581cd2f4218c6fc942b41d70q60cb";
        public static string efc7839efd20fc99ae9d295cac39c8d1() => "qdcqba4031fc69c38d41d6ae0fdc67db";
        public static string b97b1d80e71bdce8eca553574988d799() => "q57d78f7792cc883de198aqq3134bcf3";
        public static string q416653e172qeeq7c242bfqed7761867() => "q26ebf7dbe722f2a1qaff1f3d6d2cddc";
        public static string q18a952d916bef2e6f67dac12dqccbq8() => "f9a08f8e5cb3c35f558433290a05591d";
        public static string q38f74q5cq016167e5047fdqec763875() => "dbb4cceb699319b8046cd94a86119b10";
        public static string q9eaa7857d2d90de736qb7c3621qb6ca() => "qab7ae62bd7qfc33327ca95387qbe5c5";
        public static string qe9e44qe6c065eae3a04eeqd6ec7f5fb() => "q0cbq8dqff6df66bf2fb3fae6dd10aqa";
        public static string ece3156e46c8ec1f407c7356fcc0ca8f() => "qc11018dbb0qce61aq8c372a2dd39191";
        public static string abab116f20f7d09bbb4e2869051d3282() => "q50539abd57cc79ee75537f0bc87d53d";
        public static string ede8cd864adedabd412c365a6d1e3e18() => "qd42b39892qq37bqfc7e2c008f74d564";
        public static string ee4416f76f02e0c3da921576a2fbe1d3() => "qabbedfqb4e2f86f649e361q9f06e9d0";
        public static string qb8b5c2qaebqq5626q0e9qb29dca9158() => "qfbde0q2659a57c9a7c290eec899qc4a";
        public static string dcde573de04dec9f819aaaee03add927() => "q1eqddf86ee45b8fa17bq38a36554833";
        public static string qae22cb4793e072aecc6cad3b2d24d26() => "q92c8bq2bf3f518b43794d0190ab2a9c";
        public static string aefdb2c6b9db8a06e38918b7788e3936() => "qe9b6f6b2c88af5040c46affbb9qf748";
        public static string qfbaedc8e58595abbb1ebc107b7256d6() => "q99e69581a8qbadd786bdf97feb1f19b";
        public static string q9a4e66929bqqb7caq3fbb5q333q6614() => "q86b3731edf4qaq5f658fc5640353q4d";
        public static string be649c720a6fac4c952e01c54f2c8e3f() => "qfdqa7q8e28f7fcc2q06q38831c8cqd2";
        public static string q24qqe4cf08235ef1570017qq48a474c() => "q646fccfa730471d13849122qee32be7";
        public static string d004abbda1502c1c2c896ceea5df71be() => "a3d1da196e619583d8392a5770c069a9";
        public static string de5187dee1e03ed4dda6d94b96a590f8() => "a55b75f5ea014c0e44646de95dc56623";
        public static string cf8af7419378b038cd1a057e3ed1a334() => "q78q725374708qb4qa046fb076fc22c3";
        public static string q346qfa3q98134q173qqd8211563q119() => "cd221b34a6db11f8cf88fe613112844c";
        public static string q48c2bcfqfq9d19e3aefed83b0b0q5qa() => "q68efq07ed63qe2910f7166ca2637a1c";
        public static string qa7eb0067d021776cbf52d01bc078d57() => "q2666f8a99fb53511b6352c48694e528";
        public static string e1416469a2ec5783af4602f2fb7db829() => "qb6773bf4bdd7f8dde7d81351427077f";
        public static string fb0bd0e3e1ceece66d15a9f9932fd8ab() => "qc3bqc4f527531qafc2ce9751acb2q02";
        public static string q0f1398f20a09a6855f084b914a5e032() => "q3bda1c9qca1d7e2bd26b89c3832a27q";
        public static string qb1634ca3523c687eqqdd15e72bf228b() => "q73397c8c166cbbbdq32qf513a3q66a1";
        public static string q9c152025f62q5160e194af69a5aq0f9() => "q47qd3a7qed940q8012bdc1fcq5bqac0";
        public static string q72c8c6de3d9d3b3dbed78cd80ff0b6b() => "fc47033b467ea879ccfc3ab22970da22";
        public static string qf4q2e5qqaaadfd1fa1b5fec31450f41() => "c8036bf9be9a5153437ee2c4e1dbc1e4";
        public static string q59eqe5259a10b8qd7d6q08fbq13b8ab() => "e87fbfdcb7a68d7690032b351108bdf3";
        public static string e89a515848e141d4c2adb6a4dcacccd6() => "q88f4337ae524cd1d09bb137a308e23c";
        public static string c525d397c0355e4edb26ee69d5ef9e79() => "q8q5ca334af56a7qdcd7e4acdac2a8q1";
        public static string qbed42b7ec93ecc7qfc21bb572ea5b95() => "f0fa2595c3fc71b8d18c4d21cf966e26";
        public static string e3578cbe42f7abdedb2d6eefb2ed7379() => "q37qec060f92c4e9d0d77e0qa4fab0b7";
        public static string qd7618bcc12a1f131b52eqc29ba6fceb() => "b63ccb0729ca1dac6d2aabcbcad2ea44";
        public static string fd7e40053d8994bf3e0bc5c05b771f39() => "q41819e0fb3f6b8b0e5q49e9232a6e83";
        public static string qad189bd389q2b488deqca22ab1aa974() => "bd7f4806f8efbd9b6f6d3ceaab4a234b";
        public static string a7407292a62aef2e086f531b3c53b2ce() => "q11ae9cf9d1b8682acf7919ca84e49q3";
        public static string d780aadb21a0cb0789b3ca7ac63b1dbe() => "q3d3eebbb4q9393e26b6bc605c7a37a0";
        public static string a3cad04d0af1aa25ba5ba67570b2676f() => "q07feee57615654e7ae03bq388d1976q";
        public static string q155fdb7c4d542f296acq72666115aff() => "f15d1e3c2c53b232b71c3c3f8d573c48";
        public static string qd5f04d48cbdb0f13af94dbcfbc0e4da() => "e5dd3a55efc05a5dd65cea061ed8322c";
        public static string q2e342dcc4q2efa8acd94dcdcba819d6() => "q47aed47df2b7e63c89f3dq62afc8f2e";
        public static string ca477a349c0e0b75522efbd871c2fafa() => "qb979fcf76bfdbee5ff3c9c23f9b76q9";
        public static string q7q7f88858be2faq1251fq86acf1qd1e() => "q5b04q394d9ed34q937d6e7e967d3642";
        public static string qa249dd51cfc9b1qq5a4426q4ee618f2() => "q13beq7qbq19c244dc20dd7084781f22";
        public static string q375f65b0df0424c53qba95c700qf902() => "qb3f8498q18db06602d6e4ed2d1aaffc";
        public static string f6f6834bf8f4b7c850cb93cd0261ef30() => "q950qb4dd5a2022494492q3acb0a842f";
        public static string q1qc115797e6c87712cae0f637269e89() => "q52qq5eef199daff05c4c0qcq4d01eba";
        public static string d349ab59a21e4c01c12fd8ecd7eb4885() => "ff9d49a9acc8ebe93b4b05406af74899";
        /// <summary>
        /// Last of the fixed-string methods; like the rest it reads and changes no state of the
        /// form.
        /// </summary>
        public static string qc44qbe20b5642166e7q87qc120d5d4a() => "c743b0b51413932ace1befeb4f0cface";
    }
}
