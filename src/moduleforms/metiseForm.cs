/*
 * A user control that builds command packets through a metis_E object and sends them through the
 * main form. Set mainForm before calling initMetisETab, because initMetisETab hands
 * mainForm.handle_received_packet to the metis_E constructor and fills the mode, frame format and
 * setting lists. Most buttons follow one path: get a packet from metis_E, queue it on
 * mainForm.packetstoprint as sent with a timestamp, call mainForm.transmitPacket with metis_E's
 * timeout, then call FlushMouseMessages. The data button does the same for each payload in a
 * background task and spaces the packets by the chosen interval.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GlobalData;
using smartCommander;

namespace moduleforms {
	[System.Runtime.Versioning.SupportedOSPlatform("windows")]
	public partial class metiseForm : UserControl {
		/// <summary>
		/// Created in initMetisETab or set through the metisEobj property; every handler reads it,
		/// so none may run before it is set.
		/// </summary>
		metis_E _metisEobj = null;
		smartCommander.smartCommander _mainForm = null;

		public metiseForm() {
			InitializeComponent();
		}

		public void initMetisETab() {
			if (_metisEobj == null) {
				// The guard keeps an object that was already set through the property.
				_metisEobj = new metis_E(mainForm.handle_received_packet);
			}

			for (int i = 0; i < _metisEobj.wmBusTxModes.Length; i++) { comboBoxwMBusMode.Items.Add(_metisEobj.wmBusTxModes[i]); }
			// Changing the index from -1 to 0 raises comboBoxwMBusMode_SelectedIndexChanged, so
			// the frame format box starts disabled.
			comboBoxwMBusMode.SelectedIndex = 0;
			comboBoxwMBusFrameFormat.Items.Clear();
			for (int i = 0; i < _metisEobj.wmBusFrameFormat.Length; i++) { comboBoxwMBusFrameFormat.Items.Add(_metisEobj.wmBusFrameFormat[i]); }
			comboBoxwMBusFrameFormat.SelectedIndex = 0;

			// Each item is an enum member's name, and the Get, Set and selection handlers turn the
			// selected text back into the enum with Enum.TryParse.
			String[] usrsettingNames = Enum.GetNames(typeof(metis_E.usersettings));
			comboBoxMetisESetting.DataSource = usrsettingNames;
		}

		#region Control Eventlistener
		private void buttonMetisReset_Click(object sender, EventArgs e) {
			var toSend = _metisEobj.getCmdReset();
			// The packet is queued before transmission, so it is logged whatever the outcome of
			// the send.
			mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

			packet received = null;
			// The received packet is not read afterwards; it only fills the ref parameter.
			mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

			mainForm.FlushMouseMessages();
		}

		private void buttonMetisStandby_Click(object sender, EventArgs e) {
			// Same sequence as reset, with the standby packet.
			var toSend = _metisEobj.getCmdStdBy();
			mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

			packet received = null;
			mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

			mainForm.FlushMouseMessages();
		}

		private void buttonMetisShutdown_Click(object sender, EventArgs e) {
			// Same sequence as reset, with the shutdown packet.
			var toSend = _metisEobj.getCmdShutDown();
			mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

			packet received = null;
			mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

			mainForm.FlushMouseMessages();
		}

		private void buttonMetisERxStart_Click(object sender, EventArgs e) {
			// Same sequence as reset, with the start receive packet.
			var toSend = _metisEobj.getCmdStartRx();
			mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

			packet received = null;
			mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

			mainForm.FlushMouseMessages();

		}

		private void buttonMetisERxStop_Click(object sender, EventArgs e) {
			// Same sequence as reset, with the stop receive packet.
			var toSend = _metisEobj.getCmdStopRx();
			mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

			packet received = null;
			mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

			mainForm.FlushMouseMessages();
		}

		/// <summary>
		/// Validation and control reads run on the UI thread; the send loop runs on the thread
		/// pool, and the handler returns to the message loop at the await.
		/// </summary>
		private async void buttonMetisETx_Click(object sender, EventArgs e) {
			packet toSend = null;
			int pktInterval = 0;
			List<byte[]> payload = new List<byte[]>();

			// On success, pktInterval and payload are filled, with one byte array per packet to
			// send.
			if (mainForm.DataTransmission_GetFieldContent(ref pktInterval, ref payload) == false) {
				return;
			}

			// The length limits are checked against the first payload only; later entries are sent
			// as they are.
			if (payload[0].Length < metisEobj.MIN_PAYLOAD_LENGTH || payload[0].Length > metisEobj.MAX_PAYLOAD_LENGTH) {
				mainForm.outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
				return;
			}

			// For example, 1000 payloads pass and 1001 are rejected.
			if (payload.Count() < 1 || payload.Count() > 1000) {
				mainForm.outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
				return;
			}

			if (pktInterval < 0 || pktInterval > 60000) {
				mainForm.outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
				return;
			}
			// The mode byte comes from the wmBusTxModes_index table, while the frame format is the
			// list position plus one, so index 0 sends 1. Both are read here, before Task.Run, so
			// the worker thread does not touch the controls.
			byte wmBusMode = _metisEobj.wmBusTxModes_index[comboBoxwMBusMode.SelectedIndex];
			byte frameFormat = (byte)(comboBoxwMBusFrameFormat.SelectedIndex + 1);
			await Task.Run(() => {
				var stopWatch = new Stopwatch();
				mainForm.WaitCursorSet(true);
				// Counting from 1 lets i - 1 index the payload and lets i == Count mark the last
				// packet, after which there is no pause.
				for (int i = 1; i <= payload.Count(); i++) {
					stopWatch.Restart();
					toSend = _metisEobj.getCmdDatExReq(payload[i - 1], wmBusMode, frameFormat);
					mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));
					packet respPkt = null;
					var tret = mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, _metisEobj.datatransmission_response, ref respPkt, false);
					stopWatch.Stop();
					// The first Error result stops the loop, and the remaining payloads are not
					// sent.
					if (smartCommander.smartCommander.Transmission_Errors.Error == tret) {
						break;
					}
					if (payload.Count() != i) {
						// The interval runs from the start of one send to the start of the next.
						// With a 500 ms interval and a 120 ms send, the pause is 380 ms; a send
						// longer than the interval gives a pause of 0.
						System.Threading.Thread.Sleep(Math.Max(pktInterval - (int)stopWatch.ElapsedMilliseconds, 0));
					}
				}
				mainForm.FlushMouseMessages();
				return;
			});
		}

		private void buttonMetisEGet_Click(object sender, EventArgs e) {
			// With no selection, the text is null, TryParse fails and nothing is sent.
			if (Enum.TryParse(comboBoxMetisESetting.SelectedItem?.ToString(), out metis_E.usersettings result)) {
				var toSend = _metisEobj.getCmdGet(radioButtonMetisFlash.Checked, result);

				mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

				packet received = null;
				mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

				mainForm.FlushMouseMessages();
			}
		}

		private void buttonMetisESet_Click(object sender, EventArgs e) {
			if (Enum.TryParse(comboBoxMetisESetting.SelectedItem?.ToString(), out metis_E.usersettings result)) {
				// The value is sent as the position in the value list, not its text. Flash picks
				// flash over RAM, and RAM is checked by default.
				var toSend = _metisEobj.getCmdSet(radioButtonMetisFlash.Checked, result, comboBoxUserSettingValue.SelectedIndex);

				mainForm.packetstoprint.Enqueue(new Tuple<packet, smartCommander.smartCommander.MessageType, DateTime>(toSend, smartCommander.smartCommander.MessageType.sent, DateTime.Now));

				packet received = null;
				mainForm.transmitPacket(toSend, _metisEobj.TIME_OUT_MS, ref received);

				mainForm.FlushMouseMessages();
			} else {
				mainForm.outputMessage("No valid usersetting selected", GlobalVar.MESSAGE_COLOR_WARNING);
			}
		}

		/// <summary>
		/// Rebuilds the value list for the chosen setting. Get stays disabled while this runs and
		/// is enabled again at the end.
		/// </summary>
		private void comboBoxMetisESetting_SelectedIndexChanged(object sender, EventArgs e) {
			buttonMetisEGet.Enabled = false;
			buttonMetisEGet.Enabled = false;

			comboBoxUserSettingValue.Enabled = false;
			comboBoxUserSettingValue.Items.Clear();

			if (Enum.TryParse(comboBoxMetisESetting.SelectedItem?.ToString(), out metis_E.usersettings result)) {
				switch (result) {
					// Each writable setting fills the value list from its own array and enables
					// Set and the value box.
					case metis_E.usersettings.UART_baudrate:
						for (int i = 0; i < _metisEobj.baudRates.Length; i++) {
							comboBoxUserSettingValue.Items.Add(_metisEobj.baudRates[i]);
						}
						buttonMetisESet.Enabled = true;
						comboBoxUserSettingValue.Enabled = true;
						break;
					case metis_E.usersettings.wmBus_RxMode:
						for (int i = 0; i < _metisEobj.wmBusRxModes.Length; i++) {
							comboBoxUserSettingValue.Items.Add(_metisEobj.wmBusRxModes[i]);
						}
						buttonMetisESet.Enabled = true;
						comboBoxUserSettingValue.Enabled = true;
						break;
					case metis_E.usersettings.wmBus_Role:
						for (int i = 0; i < _metisEobj.wmbus_Role.Length; i++) {
							comboBoxUserSettingValue.Items.Add(_metisEobj.wmbus_Role[i]);
						}
						buttonMetisESet.Enabled = true;
						comboBoxUserSettingValue.Enabled = true;
						break;
					case metis_E.usersettings.txPower:
						for (int i = 0; i < _metisEobj.txPower.Length; i++) {
							comboBoxUserSettingValue.Items.Add(_metisEobj.txPower[i]);
						}
						buttonMetisESet.Enabled = true;
						comboBoxUserSettingValue.Enabled = true;
						break;
					case metis_E.usersettings.CFG_Flags:
						for (int i = 0; i < _metisEobj.cfgFlags.Length; i++) {
							comboBoxUserSettingValue.Items.Add(_metisEobj.cfgFlags[i]);
						}
						buttonMetisESet.Enabled = true;
						comboBoxUserSettingValue.Enabled = true;
						break;
					// FW_Version can only be read: Set and the value box stay disabled.
					case metis_E.usersettings.FW_Version:
						for (int i = 0; i < _metisEobj.baudRates.Length; i++) {
							comboBoxUserSettingValue.Items.Add(_metisEobj.baudRates[i]);
						}
						buttonMetisESet.Enabled = false;
						comboBoxUserSettingValue.Enabled = false;
						break;
					default:
						break;
				}

			}
			// Selects the first value, so Set sends index 0 unless the user changes it.
			comboBoxUserSettingValue.SelectedIndex = 0;
			buttonMetisEGet.Enabled = true;
		}

		private void comboBoxwMBusMode_SelectedIndexChanged(object sender, EventArgs e) {
			// The frame format box is enabled only for the mode at index 1, but the click handler
			// reads its index whatever the mode.
			comboBoxwMBusFrameFormat.Enabled = comboBoxwMBusMode.SelectedIndex == 1;
		}
		#endregion

		#region Properties
		public smartCommander.smartCommander mainForm { get => _mainForm; set => _mainForm = value; }
		public metis_E metisEobj { get => _metisEobj; set => _metisEobj = value; }
		#endregion
	}
}
