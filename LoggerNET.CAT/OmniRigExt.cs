/*
 * Wraps an OmniRig client in static state. Connect or AsyncConnect opens the client, makes rig A
 * the active rig and subscribes to its DataPresent polls. Each poll compares the receive frequency
 * with the last one, looks the new frequency up in the band plan, raises BandChanged when the band
 * name changes and may retune the mode and sideband. SetBand stores the current band's frequency,
 * mode and sideband in BandsHistory before tuning, so returning to a band restores them.
 * Disconnect unhooks the poll handler, disposes the client and raises Disconnected; a failure
 * while handling a poll also leads there.
 */
using System;
using OmniRig.Client;
using OmniRig.Interfaces;
using LoggerNET.Core;
using LoggerNET.DBCore;
using LoggerNET.Resources;
using LoggerNET.Configuration;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using LoggerNET.Versioning;

namespace LoggerNET.CAT
{
	public static class OmniRigExt
	{
		/// <summary>
		/// fCurrentBand starts null, then holds a band-plan name, or an empty string while the
		/// frequency lies outside every band.
		/// </summary>
		private static bool fIsConnected;
		private static string fCurrentBand;
		private static int fCurrentFreq;
		private static RigClient fClient;

		#region Events

		public static event EventHandler<BandChangedEventArgs> BandChanged;

		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe in between
		/// cannot leave a null delegate. The sender is null because the class is static.
		/// </summary>
		private static void OnBandChanged(BandChangedEventArgs e)
		{
            EventHandler<BandChangedEventArgs> temp = BandChanged;
			if (temp != null)
				temp(null, e);
		}

		public static event EventHandler Disconnected;

		private static void OnDisconnected(EventArgs e)
		{
            EventHandler temp = Disconnected;
			if (temp != null)
				temp(null, e);
		}

		public static event EventHandler Connected;

		private static void OnConnected(EventArgs e)
		{
            EventHandler temp = Connected;
			if (temp != null)
				temp(null, e);
		}

		public static event EventHandler<DataPresentEventArgs> DataPresent;

		private static void OnDataPresent(DataPresentEventArgs e)
		{
            EventHandler<DataPresentEventArgs> temp = DataPresent;
			if (temp != null)
				temp(null, e);
		}

		#endregion

		#region Common

		/// <summary>
		/// DataPresent is raised on every poll, including one skipped below. Band handling runs
		/// only when RxFreq differs from the last handled frequency.
		/// </summary>
		private static void Client_DataPresent(object sender, EventArgs e)
		{
			var activeRig = ActiveRig;
			OnDataPresent(new DataPresentEventArgs(activeRig));

			// Set by the poll that handled a frequency change, so the very next poll is used only
			// to raise DataPresent.
			if (fSkipNextDataPresent)
			{
				fSkipNextDataPresent = false;
				return;
			}

			try
			{
				var bands = DataSources.BandsPlan;
				if (activeRig == null)
					return;

				var newFreq = activeRig.RxFreq;
				if (!activeRig.IsOnline || !bands.IsOpen)
					return;

				if (fCurrentFreq != newFreq)
				{
					fSkipNextDataPresent = true;

					fCurrentFreq = newFreq;

					Band band = bands.GetBand(fCurrentFreq);
					Settings settings = Settings.Instance;
					// SidebandUp is scaled by 1000 before it is compared with RxFreq. With
					// SidebandUp 10000 the threshold is 10000000, so 7050000 gives LSB and
					// 14200000 gives USB.
					Sideband defSideband = (newFreq > settings.SidebandUp * 1000) ? Sideband.USB : Sideband.LSB;
					

					if (band != null)
					{
						if (fCurrentBand != band.BandName)
						{
							fCurrentBand = band.BandName;
							OnBandChanged(new BandChangedEventArgs(fCurrentBand, band.Begin, band.End));
						}

						// With ModeFromBandPlan, the mode comes from the band-plan portion that
						// holds the frequency and the sideband comes from the band. Otherwise the
						// rig's current mode is kept and only the sideband is adjusted, unless
						// automatic sideband is turned off.
						if (settings.ModeFromBandPlan)
						{
							SetMode(band.GetPortionBand(newFreq).Mode, band.Sideband);
						}
						else
						{
                            if (!settings.OffAutoSideband)
                            	SetMode(ActiveMode, defSideband);
						}
					}
					else
					{
                        if (!settings.OffAutoSideband)
							SetMode(ActiveMode, defSideband);

						// Because fCurrentBand starts null, the first poll outside the plan also
						// raises BandChanged, with an empty name and limits 0, 0.
						if (fCurrentBand != String.Empty)
						{
							fCurrentBand = String.Empty;
							OnBandChanged(new BandChangedEventArgs(fCurrentBand, 0, 0));
						}
					}
				}
			}
			catch
			{
				// Any error while reading the rig or the band plan drops the connection.
				Disconnect();
			}
		}

		private static bool fSkipNextDataPresent = false;

		public static bool IsConnected
		{
			get
			{
				return fIsConnected;
			}
		}

		public static RigClient Client
		{
			get
			{
				return fClient;
			}
		}

        /// <summary>
        /// CreateOperation captures the synchronization context that is current when the class is
        /// initialized, so callbacks posted from AsyncConnect's worker task run there.
        /// </summary>
        private static AsyncOperation fAsyncOpSuccesfull = AsyncOperationManager.CreateOperation(null);
        private static AsyncOperation fAsyncOpConnected = AsyncOperationManager.CreateOperation(null);
        
		private static Rig fActiveRig;
		public static Rig ActiveRig
		{
			get { return fActiveRig; }
			private set { fActiveRig = value; }
		}

		/// <summary>
		/// Each rig mode maps to the mode of the same name, either sideband to the one mode; SetMode
		/// writes the reverse pairs.
		/// </summary>
		public static LoggerNET.Core.Mode ActiveMode
		{
			get
			{
				if (ActiveRig == null)
					return LoggerNET.Core.Mode.None;

				switch (ActiveRig.Mode)
				{
					case OmniRig.Interfaces.RigParam.FM:
						return LoggerNET.Core.Mode.FM;

					case OmniRig.Interfaces.RigParam.AM:
						return LoggerNET.Core.Mode.AM;

					case OmniRig.Interfaces.RigParam.CW_U:
					case OmniRig.Interfaces.RigParam.CW_L:
						return LoggerNET.Core.Mode.CW;

					case OmniRig.Interfaces.RigParam.DIG_U:
					case OmniRig.Interfaces.RigParam.DIG_L:
						return LoggerNET.Core.Mode.DIG;

					case OmniRig.Interfaces.RigParam.SSB_U:
					case OmniRig.Interfaces.RigParam.SSB_L:
						return LoggerNET.Core.Mode.SSB;

					default:
						return LoggerNET.Core.Mode.None;
				}
			}
		}

		public static LoggerNET.Core.Sideband ActiveSideband
		{
			get
			{
				if (ActiveRig == null)
					return LoggerNET.Core.Sideband.None;

				switch (ActiveRig.Mode)
				{
                    case OmniRig.Interfaces.RigParam.CW_L:
					case OmniRig.Interfaces.RigParam.SSB_L:
                    case OmniRig.Interfaces.RigParam.DIG_L:
						return LoggerNET.Core.Sideband.LSB;

					case OmniRig.Interfaces.RigParam.CW_U:
					case OmniRig.Interfaces.RigParam.SSB_U:
					case OmniRig.Interfaces.RigParam.DIG_U:
						return LoggerNET.Core.Sideband.USB;

					default:
						return LoggerNET.Core.Sideband.None;
				}
			}
		}

		// на предмет подгрузки информации о банде
		//History
		private static void AddBandToHistory()
		{
			// Records the band the rig is leaving and overwrites any earlier entry. The key can be
			// the empty name used outside the band plan.
			BandsHistory history = BandsHistory.Instance;

			if (!history.ContainsKey(fCurrentBand))
				history.Add(fCurrentBand, 
					new BandInfo(
						fCurrentFreq,
						ActiveMode,
						ActiveSideband
					)
				);
			else
                history[fCurrentBand] = new BandInfo(
					fCurrentFreq,
					ActiveMode,
					ActiveSideband
				);
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// Posted through fAsyncOpConnected after the worker task connects, so Connected is raised
		/// on the captured context.
		/// </summary>
		private static void ConnectedSuccesfull(object obj)
		{
			OnConnected(EventArgs.Empty);
		}

		#region Sync

		/// <summary>
		/// Does nothing if already connected. Throws ApplicationException when OmniRig is not
		/// installed or when connecting fails; after a failed connect, the client is disposed and
		/// the state cleared before the throw.
		/// </summary>
		public static void Connect()
		{
			if (fIsConnected)
				return;

			Settings settings = Settings.Instance;

            fClient = new RigClient(true, settings.OmniRigPollInterval);

			if (!fClient.IsInstall)
			{
				fClient.Dispose();
				fClient = null;
				throw new ApplicationException(Strings.ErrorOmniRigNotInstall);
			}

			try
			{
                // Local connections use TCP and remote ones use UDP; on Unix, UDP is used in every
                // case.
                NetProtocol protocol = settings.OmniRigLocation == OmniRigLocation.Locale ?
					NetProtocol.ProtocolTCP :
					NetProtocol.ProtocolUDP;
                
				if (Platform.IsUnix)
					protocol = NetProtocol.ProtocolUDP;

                fClient.Connect(
                    settings.OmniRigLocation == OmniRigLocation.Remote,
                    protocol,
					settings.OmniRigHost,
					settings.OmniRigPort,
					settings.OmniRigConnectionTimeout);

				fIsConnected = true;

				ActiveRig = fClient.RigA;
				fClient.RigA.Enabled = true;

				fClient.DataPresent += new EventHandler(Client_DataPresent);

				OnConnected(EventArgs.Empty);
			}
			catch
			{
				fIsConnected = false;
				ActiveRig = null;

				if (fClient != null)
				{
					fClient.Dispose();
					fClient = null;
				}

				throw new ApplicationException(Strings.ErrorOmniRigConnectFailure);
			}
		}

		#endregion

		#region Async

		/// <summary>
		/// The install check runs, and may throw, on the calling thread, while the connection runs
		/// on a task. The callback receives null on success or the failure message, and it is
		/// called directly with null when already connected.
		/// </summary>
		public static void AsyncConnect(SendOrPostCallback connected)
		{
			if (fIsConnected)
			{
                connected(null);
				return;
			}

			var settings = Settings.Instance;
            fClient = new RigClient(true, settings.OmniRigPollInterval);

			if (!fClient.IsInstall)
			{
				fClient.Dispose();
				fClient = null;
				throw new ApplicationException(Strings.ErrorOmniRigNotInstall);
			}

			Task.Factory.StartNew(() =>
			{
				string error = null;

				try
				{
					try
					{
						NetProtocol protocol = settings.OmniRigLocation == OmniRigLocation.Locale ?
							NetProtocol.ProtocolTCP :
							NetProtocol.ProtocolUDP;

						if (Platform.IsUnix)
							protocol = NetProtocol.ProtocolUDP;

						fClient.Connect(
							settings.OmniRigLocation == OmniRigLocation.Remote,
							protocol,
							settings.OmniRigHost,
							settings.OmniRigPort,
							settings.OmniRigConnectionTimeout);

						fIsConnected = true;

						ActiveRig = fClient.RigA;
						fClient.RigA.Enabled = true;

						fClient.DataPresent += new EventHandler(Client_DataPresent);

						// Connected is posted two seconds after the connection succeeds; the
						// completion callback is posted after it, in the finally block.
						Thread.Sleep(2000);
						fAsyncOpConnected.Post(ConnectedSuccesfull, null);
					}
					catch
					{
						fIsConnected = false;
						ActiveRig = null;

						if (fClient != null)
						{
							fClient.Dispose();
							fClient = null;
						}

						error = Strings.ErrorOmniRigConnectFailure;
					}
				}
				finally
				{
					fAsyncOpSuccesfull.Post(connected, error);
				}
			});
		}

		#endregion

		/// <summary>
		/// The flag is cleared first, so a repeated call returns at once. Removing a new delegate
		/// works because delegates compare by target and method. Errors from RemoveReference, which
		/// is called only for local connections, are ignored; disposal and the Disconnected event
		/// happen regardless.
		/// </summary>
		public static void Disconnect()
		{
			if (!fIsConnected)
				return;

            fIsConnected = false;
            
			if (fClient != null)
				fClient.DataPresent -= new EventHandler(Client_DataPresent);
				
			ActiveRig = null;
			
			try
			{
				try
				{
					if (Settings.Instance.OmniRigLocation == OmniRigLocation.Locale)
						fClient.RemoveReference();
				}
				catch
				{
					// non-processing
				}
			}
			finally
			{
				if (fClient != null)
				{
					fClient.Dispose();
					fClient = null;
				}

				OnDisconnected(EventArgs.Empty);
			}
		}

		#region SetRigParams

		public static void SetActiveRig(Rig rig)
		{
			ActiveRig = rig;
		}

		/// <summary>
		/// Returns early when the rig already has this mode and sideband, when no rig is active, or
		/// for Mode.None. A sideband of None keeps the rig's current side: with CW requested and
		/// the rig in SSB_L, CW_L is chosen. For CW and digital, the other side is used if the rig
		/// cannot write the chosen one.
		/// </summary>
		public static void SetMode(LoggerNET.Core.Mode mode, LoggerNET.Core.Sideband sideband)
		{
			if (ActiveMode == mode && ActiveSideband == sideband)
				return;

			if (ActiveRig == null || mode == LoggerNET.Core.Mode.None)
				return;

			// true - LSB, false - USB
			bool goLower = (sideband == Sideband.None) ?
				ActiveSideband == Sideband.LSB :
				sideband == Sideband.LSB;


			RigParam tempRigParam;

			switch (mode)
			{
				case LoggerNET.Core.Mode.AM:
					ActiveRig.Mode = OmniRig.Interfaces.RigParam.AM;
					break;

				case LoggerNET.Core.Mode.CW:
					tempRigParam = goLower ?
						OmniRig.Interfaces.RigParam.CW_L :
						OmniRig.Interfaces.RigParam.CW_U;

					if (!ActiveRig.IsWriteableParams(tempRigParam))
						tempRigParam = tempRigParam == OmniRig.Interfaces.RigParam.CW_L ?
							OmniRig.Interfaces.RigParam.CW_U : OmniRig.Interfaces.RigParam.CW_L;

					ActiveRig.Mode = tempRigParam;
					break;

				case LoggerNET.Core.Mode.SSB:
					ActiveRig.Mode = goLower ?
						OmniRig.Interfaces.RigParam.SSB_L :
						OmniRig.Interfaces.RigParam.SSB_U;
					break;

				case LoggerNET.Core.Mode.DIG:
					tempRigParam = goLower ?
						OmniRig.Interfaces.RigParam.DIG_L :
						OmniRig.Interfaces.RigParam.DIG_U;

					if (!ActiveRig.IsWriteableParams(tempRigParam))
						tempRigParam = tempRigParam == OmniRig.Interfaces.RigParam.DIG_L ?
							OmniRig.Interfaces.RigParam.DIG_U : OmniRig.Interfaces.RigParam.DIG_L;

					ActiveRig.Mode = tempRigParam;
					break;

				case LoggerNET.Core.Mode.FM:
					ActiveRig.Mode = OmniRig.Interfaces.RigParam.FM;
					break;
			}
		}

		#region Tuner Op

		/// <summary>
		/// Returns false without a rig, or when the band name is not in the plan; the history is
		/// saved to disk even then. A band seen before gets its stored frequency, mode and sideband
		/// back. A new band is tuned to its start with Begin scaled by 1000, so Begin 7000 becomes
		/// 7000000.
		/// </summary>
		public static bool SetBand(string bandName)
		{
			if (ActiveRig == null)
				return false;

			// Before the first poll no band is current, so there is none to keep.
			if (fCurrentBand != null)
				AddBandToHistory();
			BandsHistory.Save();

			var band = DataSources.BandsPlan.GetBand(bandName);

			if (band != null)
			{
				// verification for the existence
				var history = BandsHistory.Instance;

				if (history.ContainsKey(bandName))
				{
					var bandInfo = history[bandName];

					ActiveRig.SetActualFreq(bandInfo.Freq);
					SetMode(bandInfo.Mode, bandInfo.Sideband);
				}
				else
					ActiveRig.SetActualFreq(band.Begin * 1000);
				
				return true;
			}

			return false;
		}

		/// <summary>
		/// Does nothing without an active rig; the frequency is written before the mode.
		/// </summary>
		public static void SetParamsComplete(int freq, LoggerNET.Core.Mode mode, LoggerNET.Core.Sideband sideband)
		{
			if (ActiveRig == null)
				return;

			ActiveRig.SetActualFreq(freq);
			SetMode(mode, sideband);
		}
		#endregion
		#endregion
		#endregion
	}

	#region Event Args
	/// <summary>
	/// Begin and End are the band's plan limits. Both are 0, and BandName is empty, when the
	/// frequency lies outside every band.
	/// </summary>
	public sealed class BandChangedEventArgs
		: EventArgs
	{
		public BandChangedEventArgs(string bandName, int begin, int end)
		{
			BandName = bandName;
			Begin = begin;
			End = end;
		}

		public string BandName
		{
			get;
			private set;
		}

		public int Begin
		{
			get;
			private set;
		}

		public int End
		{
			get;
			private set;
		}
	}

	/// <summary>
	/// ActiveRig is read at poll time, before the poll handler's null check, so it can be null.
	/// </summary>
	public sealed class DataPresentEventArgs
		: EventArgs
	{
		public DataPresentEventArgs(Rig activeRig)
		{
			ActiveRig = activeRig;
		}

		public Rig ActiveRig
		{
			get;
			private set;
		}
	}
	#endregion
}
