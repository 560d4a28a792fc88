using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>Drives the forms as a user would, inside a real message loop.</summary>
    public static class FormRunner
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static bool Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
            return true;
        }

        /// <summary>Runs the form's message loop and takes each step in turn, on a timer, until the
        /// step returns true; closes the form after the last step, or after 30 seconds.</summary>
        public static void Run(Form form, params Func<bool>[] steps)
        {
            int next = 0;
            var deadline = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                while (next < steps.Length && steps[next]()) next++;
                if (next == steps.Length || DateTime.Now > deadline) form.Close();
                else timer.Start();
            };
            form.Shown += (sender, e) => timer.Start();
            Application.Run(form);
            timer.Dispose();
            Assert.Equal(steps.Length, next);
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A new session as Program makes it, with no waiting between requests.</summary>
        public static AppSession NewSession()
        {
            File.Delete(Program.SessionFile);
            var session = Program.LoadSession();
            var cfg = session.Cfg;
            cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = 0;
            cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
            return session;
        }
    }
}
