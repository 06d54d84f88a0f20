using System;
using System.Collections.Generic;
using System.Linq;

namespace SELDAVO.Tests
{
    /// <summary>
    /// The program started once more beside the fixture's, in an AppDomain of its own, so that its
    /// statics and the stand-in devices behind its ports are its own; the attenuators' stand-in
    /// library is the process's and is shared. The BERT boards are left out of it; its chassis
    /// holds the cards given as SELDAVO_CHASSIS does (null: the stand-in's own); its threads take the
    /// culture given (null: the process's).
    /// Run calls f on its UI thread, in its domain: f and what it returns cross the domain.
    /// </summary>
    public sealed class OtherStart : IDisposable
    {
        private readonly Host host;

        public OtherStart(bool touchScreen, int attenuators, SystemSettings saved = null, string chassis = null, string culture = null)
        {
            var settings = new Dictionary<string, string>
            {
                { "SELDAVO_BERTS", "0" }, { "VNX_STANDIN_DEVICES", attenuators.ToString() }, { "SELDAVO_CHASSIS", chassis },
            };
            var before = settings.Keys.ToDictionary(k => k, Environment.GetEnvironmentVariable);
            AppDomain domain = AppDomain.CreateDomain("OtherStart", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                foreach (var s in settings)
                    Environment.SetEnvironmentVariable(s.Key, s.Value);
                host = (Host)domain.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
                host.Start(touchScreen, saved, culture);
            }
            finally
            {
                foreach (var s in before)
                    Environment.SetEnvironmentVariable(s.Key, s.Value);
            }
        }

        public T Run<T>(Func<ProgramFixture, T> f)
        {
            return host.Run(f);
        }

        /// <summary>ProgramFixture.WaitFor, in its domain.</summary>
        public bool WaitFor(Func<ProgramFixture, bool> cond, int ms)
        {
            return host.WaitFor(cond, ms);
        }

        /// <summary>Closes its main window, as a user does. The domain stays: under Mono, X errors
        /// of the other windows may still be reported to the handler it set. Its process would end
        /// there: its Client, which tries the console again every 5 s, is stopped.</summary>
        public void Dispose()
        {
            host.Run(p => { p.Main.Close(); p.Main.Client.ReConnectTmr.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite); p.Main.Client.SocketClose(); return true; });
        }

        internal sealed class Host : MarshalByRefObject
        {
            private ProgramFixture fx;

            public void Start(bool touchScreen, SystemSettings saved, string culture)
            {
                if (culture != null)
                    System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo(culture);
                fx = new ProgramFixture(touchScreen, saved);
            }

            public T Run<T>(Func<ProgramFixture, T> f)
            {
                return fx.Ui(() => f(fx));
            }

            public bool WaitFor(Func<ProgramFixture, bool> cond, int ms)
            {
                return fx.WaitFor(() => cond(fx), ms);
            }

        }
    }
}
