/*
 * Runs each test body on one long-lived UI thread. Run queues the body, blocks until it ends and
 * rethrows any failure on the caller's thread. A timer on that thread closes open message boxes
 * every 100 ms and keeps their text in Messages. Pump, Assert and WaitMessage poll while pumping
 * window events, and Printed parses the label log into name-value maps.
 */
using DataLayer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Packing.Tests
{
    // Drives the real forms under Mono and Xvfb: one STA thread a test, message boxes answered OK and their text kept.
    public static class Ui
    {
        /// <summary>
        /// Each Run replaces the list rather than clearing it, so messages never carry over from
        /// one test to the next.
        /// </summary>
        public static List<string> Messages = new List<string>();

        // Mono's WinForms hands async continuations to the first thread that made a control, so every test runs on this one.
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        /// <summary>
        /// Static initializers run in textual order, so work exists before this thread starts
        /// consuming it.
        /// </summary>
        static readonly Thread uiThread = StartUiThread();

        static Thread StartUiThread()
        {
            var thread = new Thread(() =>
            {
                var closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    // Boxes are found by Mono's internal form type name, and their text is read
                    // from its private msgbox_text field.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        // Setting DialogResult closes the modal box as if OK were pressed.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                closer.Start();
                // Runs queued actions one at a time. As a background thread it never keeps the
                // process alive.
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        public static void Run(string stationId, Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Messages = new List<string>();
            UserInfor.StationID = stationId;
            UserInfor.UserName = "operator00";
            // Deleting the log means Printed sees only this test's labels.
            File.Delete("printed-labels.txt");
            work.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                // Pumps 300 ms more so pending boxes and events settle before the next test.
                Pump(() => false, 300);
                done.Set();
            });
            done.Wait();
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Open<T>(Func<T> create, Func<T, bool> ready) where T : Form
        {
            T form = create();
            form.Show();
            // Fails after Pump's default 15 s if ready never becomes true.
            Assert(() => ready(form), "the form did not finish opening");
            return form;
        }

        public static bool Pump(Func<bool> done, int ms = 15000)
        {
            var watch = Stopwatch.StartNew();
            // The loop tests done before pumping, so a condition that is already true returns at
            // once. The final call gives the result after a timeout.
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static void Assert(Func<bool> done, string what)
        {
            if (!Pump(done)) throw new Exception(what + "; messages: " + string.Join(" | ", Messages));
        }

        public static string WaitMessage(string start)
        {
            Assert(() => Messages.Any(m => m.StartsWith(start)), "no message starting " + start);
            return Messages.First(m => m.StartsWith(start));
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too, and Single throws if the name is missing or found
            // twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Type(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        // The labels the BarTender stand-in printed, each as its name=value lines.
        public static List<Dictionary<string, string>> Printed()
        {
            if (!File.Exists("printed-labels.txt")) return new List<Dictionary<string, string>>();
            // Labels are split on blank lines and each line at its first = or :. The header lines
            // label, printer and copies become keys too. Lines with neither sign are dropped, and
            // a repeated name makes ToDictionary throw.
            return File.ReadAllText("printed-labels.txt").Split(new[] { Environment.NewLine + Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                .Select(block => block.Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                    .Select(line => line.Split(new[] { '=', ':' }, 2)).Where(p => p.Length == 2)
                    .ToDictionary(p => p[0], p => p[1].Trim()))
                .ToList();
        }
    }
}
