// Stand-in for the client library of the rig-control server (OmniRig.Client): one rig simulated
// in memory. Its frequency and mode change only when the program or the settings dialog sets them,
// standing in for the rig's knob.

using System;
using OmniRig.Interfaces;

namespace OmniRig.Client
{
    /// <summary>
    /// A simulated rig: it holds a receive frequency (Hz) and a mode, and answers while its client
    /// is connected and the rig is enabled.
    /// </summary>
    public sealed class Rig
    {
        private readonly RigClient fClient;
        private volatile int fRxFreq = 14200000;
        private volatile RigParam fMode = RigParam.SSB_U;

        internal Rig(RigClient client)
        {
            fClient = client;
        }

        /// <summary>
        /// Whether the client polls this rig and reports its state.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// The rig answers: it is enabled and its client is connected.
        /// </summary>
        public bool IsOnline
        {
            get { return Enabled && fClient.IsConnected; }
        }

        /// <summary>
        /// Receive frequency, Hz.
        /// </summary>
        public int RxFreq
        {
            get { return fRxFreq; }
        }

        /// <summary>
        /// Current mode; a mode that the rig can't take is ignored.
        /// </summary>
        public RigParam Mode
        {
            get { return fMode; }
            set
            {
                if (IsWriteableParams(value))
                    fMode = value;
            }
        }

        /// <summary>
        /// Whether the rig can be set to the parameter: the simulated rig takes every mode.
        /// </summary>
        public bool IsWriteableParams(RigParam param)
        {
            return Enum.IsDefined(typeof(RigParam), param);
        }

        /// <summary>
        /// Tunes the rig to the frequency, Hz.
        /// </summary>
        public void SetActualFreq(int freq)
        {
            fRxFreq = freq;
        }
    }
}
