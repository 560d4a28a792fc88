/*
 * The entry point. It opens the main window on the saved session, or on a new one, and on the site
 * address given as the first argument, or the default address when there is none.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// The file sits beside the executable, so the tests delete it to get a fresh session.
        /// </summary>
        public static readonly string SessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "session.json");

        /// <param name="args">Optional: the site's address.</param>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmHemnetSe(LoadSession(), args.Length > 0 ? args[0] : "https://www.hemnet.se"));
        }

        /// <summary>The session saved in <see cref="SessionFile"/>, else a new one.</summary>
        public static AppSession LoadSession()
        {
            // A session file that exists is deserialized as it is. With no file, the code gets
            // "hemnet", which the tests check.
            return File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession("hemnet", "Hemnet", new AppSettings());
        }
    }
}
