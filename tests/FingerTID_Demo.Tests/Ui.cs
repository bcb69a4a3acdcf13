using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FingerTID_Demo.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on a thread of its own, and runs test code on that
    /// thread. Message boxes are closed as soon as they open and their texts kept in Messages, so no
    /// test waits on one.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly List<Exception> Errors = new List<Exception>();
        static Thread program;
        static int posted;
        static readonly HashSet<Form> closed = new HashSet<Form>();

        static Ui()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
            Thread closer = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(50);
                    Form main = global.frm_Main;
                    try
                    {
                        if (main != null && main.IsHandleCreated) main.BeginInvoke(new MethodInvoker(CloseMessageBoxes));
                    }
                    catch (Exception)
                    {
                        // The window is closing; there is nothing left to close.
                    }
                }
            });
            closer.IsBackground = true;
            closer.Start();
        }

        static void CloseMessageBoxes()
        {
            Form[] open = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
            foreach (Form form in open)
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // A box stays visible until its close is handled: record it once.
                if (text != null && form.Visible && !closed.Contains(form))
                {
                    closed.Add(form);
                    Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Runs the program's Main until its window is closed, and returns once its Load is done.
        /// </summary>
        public static Frm_Main StartProgram()
        {
            global.frm_Main = null;
            global.DB_Path = null;
            program = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(typeof(Frm_Main).Assembly.Location));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            DateTime end = DateTime.Now.AddSeconds(20);
            // Until Mono records the window's thread, late in its start, Invoke runs on the caller's
            // thread, even in the middle of Load.
            while (global.frm_Main == null || !global.frm_Main.InvokeRequired)
            {
                Assert.True(DateTime.Now < end, "Timed out waiting for the main window");
                Thread.Sleep(50);
            }
            // DB_Path is set after the last message box of Load; the window shows after Load.
            WaitFor(() => global.DB_Path != null && global.frm_Main.Visible, "the main window shown");
            return global.frm_Main;
        }

        /// <summary>
        /// Closes the main window as a user would; true when the program has ended.
        /// </summary>
        public static bool CloseProgram()
        {
            Form main = global.frm_Main;
            // Open dialogs first, the one on top first, until every posted click has returned:
            // the main window takes no close while a dialog's loop is still running.
            DateTime end = DateTime.Now.AddSeconds(20);
            Form dialog;
            while ((dialog = Run(() => TopDialog(main))) != null || posted > 0)
            {
                Assert.True(DateTime.Now < end, "Timed out closing the dialogs");
                if (dialog != null) main.BeginInvoke(new MethodInvoker(dialog.Close));
                Thread.Sleep(50);
            }
            main.BeginInvoke(new MethodInvoker(main.Close));
            return program.Join(20000);
        }

        static Form TopDialog(Form main)
        {
            Form top = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form != main && form.Visible) top = form;
            }
            return top;
        }

        public static T Run<T>(Func<T> func)
        {
            IAsyncResult done = global.frm_Main.BeginInvoke(func);
            // A program that died of an exception answers nothing: fail instead of waiting for ever.
            Assert.True(done.AsyncWaitHandle.WaitOne(20000), "The program did not answer");
            return (T)global.frm_Main.EndInvoke(done);
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return true; });
        }

        /// <summary>
        /// Starts an action that opens a modal dialog, so the test can go on driving it.
        /// </summary>
        public static void Post(Action action)
        {
            Interlocked.Increment(ref posted);
            global.frm_Main.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    Interlocked.Decrement(ref posted);
                }
            }));
        }

        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "Timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Clicks a button of a form, private or public, as a user would.
        /// </summary>
        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Raises what a window manager raises when a window becomes active. Xvfb runs with none.
        /// </summary>
        public static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }
    }

    /// <summary>
    /// Each test gets empty device folders, no database and its own main window.
    /// </summary>
    public abstract class Session : IDisposable
    {
        public const string Card = "1101700203451#นาย#สมชาย##ใจดี#Mr.#Somchai##Jaidee#99#1##สุขุมวิท#สุขุมวิท#คลองเตย#คลองเตย#กรุงเทพมหานคร#1#25230115#กรุงเทพมหานคร#25600101#99999999#1234-56-78901234";
        protected readonly string Readers;
        protected readonly string Scanner;
        protected readonly string DbPath = Path.Combine(Application.StartupPath, "FingerTIDDemo_db.db");
        protected Frm_Main Main;

        protected Session()
        {
            string root = Path.Combine(Path.GetTempPath(), "fingertid-" + Guid.NewGuid().ToString("N"));
            Readers = Path.Combine(root, "readers");
            Scanner = Path.Combine(root, "scanner");
            Directory.CreateDirectory(Readers);
            Directory.CreateDirectory(Scanner);
            Environment.SetEnvironmentVariable("CARD_READER_DIR", Readers);
            Environment.SetEnvironmentVariable("FINGER_SCANNER_DIR", Scanner);
            File.Delete(DbPath);
            Ui.Messages.Clear();
            Ui.Errors.Clear();
        }

        /// <summary>
        /// Opens the main window as Program.Main does; Load runs with it.
        /// </summary>
        protected void Start()
        {
            Main = Ui.StartProgram();
        }

        protected void InsertCard(string reader, string text)
        {
            Directory.CreateDirectory(Path.Combine(Readers, reader));
            File.WriteAllText(Path.Combine(Path.Combine(Readers, reader), "card.txt"), text, Encoding.UTF8);
            using (Bitmap photo = new Bitmap(40, 50))
            {
                using (Graphics g = Graphics.FromImage(photo)) g.Clear(Color.SteelBlue);
                photo.Save(Path.Combine(Path.Combine(Readers, reader), "photo.jpg"), ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Puts a print on the sensor: rings round (x, y), or lines across the whole sensor.
        /// </summary>
        protected void PlaceFinger(bool rings, int x = 130, int y = 150)
        {
            string temp = Path.Combine(Scanner, "finger.tmp");
            using (Bitmap image = new Bitmap(260, 300))
            using (Graphics g = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.Black, 4))
            {
                g.Clear(Color.White);
                if (rings) for (int r = 6; r < 120; r += 10) g.DrawEllipse(pen, x - r, y - r, 2 * r, 2 * r);
                else for (int i = -300; i < 300; i += 12) g.DrawLine(pen, i, 0, i + 300, 300);
                image.Save(temp, ImageFormat.Png);
            }
            File.Delete(Path.Combine(Scanner, "finger.png"));
            File.Move(temp, Path.Combine(Scanner, "finger.png"));
        }

        /// <summary>
        /// Register, then Scan fingerprint: the enrolment dialog over the registration.
        /// </summary>
        protected Frm_FPEnroll OpenEnrolment()
        {
            Ui.Post(() => Ui.Click(Main, "btnregister"));
            Ui.WaitFor(() => global.frm_Registration.Visible, "the registration");
            Ui.Post(() => Ui.Click(global.frm_Registration, "btnScanFP"));
            Ui.WaitFor(() => global.frm_FPEnroll.Visible, "the enrolment");
            return global.frm_FPEnroll;
        }

        /// <summary>
        /// Scan fingerprint in the registration: master, preview, verify, then OK. The finger stays
        /// on the sensor.
        /// </summary>
        protected void EnrolFinger(Frm_Registration registration)
        {
            Ui.Post(() => registration.btnScanFP.PerformClick());
            Ui.WaitFor(() => global.frm_FPEnroll.Visible, "the enrolment");
            ScanMasterAndConfirm();
            PlaceFinger(true);
            Ui.WaitFor(() => global.frm_FPEnroll.btnOK.Visible, "the OK button");
            Ui.Run(() => global.frm_FPEnroll.btnOK.PerformClick());
            Ui.WaitFor(() => !global.frm_FPEnroll.Visible, "the enrolment closed");
        }

        protected void ScanMasterAndConfirm()
        {
            PlaceFinger(true);
            Ui.WaitFor(() => global.frm_FPPreview.Visible, "the preview");
            Ui.Run(() => Ui.Click(global.frm_FPPreview, "btnOK"));
            Ui.WaitFor(() => Main.g_CountScan == 1, "the verify step");
            LiftFinger();
        }

        protected void LiftFinger()
        {
            File.Delete(Path.Combine(Scanner, "finger.png"));
            // The scanner is polled every 200 ms; this lets it see the finger gone.
            Thread.Sleep(600);
        }

        /// <summary>
        /// Closes the main window, which ends the program.
        /// </summary>
        protected void Stop()
        {
            Assert.True(Ui.CloseProgram(), "the program did not end");
            Main = null;
        }

        public void Dispose()
        {
            File.Delete(Path.Combine(Scanner, "finger.png"));
            if (Main != null) Stop();
            File.Delete(DbPath);
            Assert.Empty(Ui.Errors);
        }
    }
}
