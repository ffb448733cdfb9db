// Stand-in for the client library of the rig-control server (OmniRig.Client): the client talks to
// no server; it connects to one rig simulated in memory (Rig) and polls it, raising DataPresent on
// the thread that created the client, where the real client's events arrive.

using System;
using System.Threading;
using System.Windows.Forms;
using OmniRig.Interfaces;

namespace OmniRig.Client
{
    /// <summary>
    /// Client of the rig-control server with one rig, RigA.
    /// </summary>
    public sealed class RigClient : IDisposable
    {
        private readonly object fSync = new object();
        private readonly bool fNotify;
        private readonly int fPollInterval;
        private readonly SynchronizationContext fContext;
        private readonly Rig fRigA;
        private System.Threading.Timer fTimer;
        private bool fIsConnected;
        private bool fDisposed;

        /// <summary>
        /// Creates the client on the calling thread; its events arrive on this thread.
        /// </summary>
        /// <param name="notify">Whether DataPresent is raised at all.</param>
        /// <param name="pollInterval">Interval of polling the rig, ms.</param>
        public RigClient(bool notify, int pollInterval)
        {
            fNotify = notify;
            fPollInterval = Math.Max(1, pollInterval);
            // Without a message loop (a console or a test thread) the events come from the timer's thread.
            fContext = SynchronizationContext.Current;
            fRigA = new Rig(this);
        }

        /// <summary>
        /// Raised every poll interval while connected and RigA is enabled.
        /// </summary>
        public event EventHandler DataPresent;

        /// <summary>
        /// Whether the server is installed: the simulated one always is.
        /// </summary>
        public bool IsInstall
        {
            get { return true; }
        }

        /// <summary>
        /// The first (and only) rig of the server.
        /// </summary>
        public Rig RigA
        {
            get { return fRigA; }
        }

        internal bool IsConnected
        {
            get { return fIsConnected && !fDisposed; }
        }

        /// <summary>
        /// Connects to the server, local or remote; a remote server needs a host name. Port, protocol
        /// and timeout name the server's address: the simulated rig is in memory and waits for none.
        /// </summary>
        /// <exception cref="InvalidOperationException">A remote server without a host.</exception>
        public void Connect(bool remote, NetProtocol protocol, string host, string port, int timeout)
        {
            lock (fSync)
            {
                if (fDisposed)
                    throw new ObjectDisposedException(GetType().Name);
                if (remote && string.IsNullOrWhiteSpace(host))
                    throw new InvalidOperationException("The host of the remote server is not set.");

                fIsConnected = true;
                if (fTimer == null)
                    fTimer = new System.Threading.Timer(Poll, null, fPollInterval, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Releases the reference to the local server: the client disconnects.
        /// </summary>
        public void RemoveReference()
        {
            fIsConnected = false;
        }

        /// <summary>
        /// Stops polling and disconnects.
        /// </summary>
        public void Dispose()
        {
            lock (fSync)
            {
                fDisposed = true;
                fIsConnected = false;
                if (fTimer != null)
                {
                    fTimer.Dispose();
                    fTimer = null;
                }
            }
        }

        /// <summary>
        /// The server's rig settings: lets the user set the simulated rig's frequency and mode.
        /// </summary>
        public DialogResult ShowRigsSettingsDialog(IWin32Window owner)
        {
            using (var form = new RigSettingsForm(fRigA))
                return form.ShowDialog(owner);
        }

        private void Poll(object state)
        {
            if (fContext != null)
                fContext.Post(RaiseAndReschedule, null);
            else
                RaiseAndReschedule(null);
        }

        /// <summary>
        /// Raises DataPresent, then arms the timer for the next poll, so that polls never pile up.
        /// </summary>
        private void RaiseAndReschedule(object state)
        {
            if (fNotify && IsConnected && fRigA.Enabled)
            {
                EventHandler handler = DataPresent;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }

            lock (fSync)
            {
                if (fTimer != null)
                    fTimer.Change(fPollInterval, Timeout.Infinite);
            }
        }
    }
}
