using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELDAVO.Tests
{
    /// <summary>
    /// Starts the program's main window once, as Program does, on a UI thread of its own that runs
    /// the message loop; tests reach the windows through Ui().
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public SELDAVO Main;
        private readonly Thread uiThread;

        public ProgramFixture() : this(null)
        {
        }

        /// <summary>A start with the touch-screen setting given (null: the program's default), and the
        /// settings a close saved (null: a first start).</summary>
        internal ProgramFixture(bool? touchScreen, SystemSettings saved = null)
        {
            // The program keeps its files in its own folder, under the test host the host's: each
            // run starts from the files the program ships, and the names its start must restore.
            string dir = Application.StartupPath + "\\";
            foreach (string file in new[] { "CurrentSettings.chs", "PresetList.prl", "SlaveConfig.slv", "TouchScreenConfig.cfg", "Temp.out", "ErrorLog.txt" })
                File.Delete(dir + file);
            if (touchScreen != null)
                using (FileStream fs = new FileStream(dir + "TouchScreenConfig.cfg", FileMode.Create))
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, touchScreen.Value);
            if (saved != null)
                using (FileStream fs = new FileStream(dir + "CurrentSettings.chs", FileMode.Create))
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, saved);
            foreach (string file in new[] { "Client.ini", "StatusServer.ini", "Antenna Grn.ico", "Antenna Red.ico" })
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(SELDAVO).Assembly.Location), file), dir + file, true);
            MainWindowTests.BeforeStart();

            // The test process hosts the program, its console and the other starts, whose socket,
            // timer and serial callbacks share one thread pool: it starts with room for them all.
            ThreadPool.SetMinThreads(64, 64);
            Exception failure = null;
            var ready = new ManualResetEvent(false);
            uiThread = new Thread(() =>
            {
                try
                {
                    // The start runs in the foreground, as Program's does: SerialTermClass.OutputData
                    // takes a background thread for its own output thread and never returns on one.
                    Thread.CurrentThread.IsBackground = false;
                    Main = new SELDAVO();
                    Thread.CurrentThread.IsBackground = true;
                    // The main window shows itself in its constructor, so Shown is over by now; ready
                    // is set once the message loop runs.
                    Main.BeginInvoke((Action)(() => ready.Set()));
                    Application.Run(Main);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            ready.WaitOne(TimeSpan.FromMinutes(3));
            if (failure != null)
                throw new Exception("start failed", failure);
        }

        /// <summary>Runs f on the UI thread and returns its result.</summary>
        public T Ui<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        public void Ui(Action a)
        {
            Main.Invoke(a);
        }

        /// <summary>Waits, while the UI thread goes on, until cond holds on the UI thread.</summary>
        public bool WaitFor(Func<bool> cond, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Ui(cond))
                    return true;
                Thread.Sleep(50);
            }
            return Ui(cond);
        }

        public void Dispose()
        {
            try
            {
                Ui(() => Main.Close());
            }
            catch (Exception)
            {
            }
            uiThread.Join(TimeSpan.FromSeconds(30));
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }
}
