/*
 * Event handlers turn this form's control selections into command packets for two devices: DTM
 * requests built by proteuseObj and AT-style commands built by stephano1Obj. Two selection-changed
 * handlers keep the DTM combo boxes in step with the chosen command code.
 * buttonProtECmdDtmReq_Click then reads the same combo indices back as lookups into proteuseObj
 * tables, so each list shown must keep the order of its table. initStephano1Tab creates or
 * recreates stephano1Obj and binds its option lists to the tab with default selections. Each
 * button that reaches the send step builds a packet, enqueues it on packetstoprint tagged as sent
 * with the current time, hands it to transmitPacket with a timeout, then calls FlushMouseMessages.
 */
using GlobalData;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using utilities_csharp.general;
using System.Runtime.Versioning;


using System.ComponentModel.Design.Serialization;

using smartCommander;
using System.Runtime;

using Microsoft.Win32;
using System.ComponentModel.Design;

namespace smartCommander
{
    // Main form for Smart Commander//

    public partial class smartCommander : Form
    {

		// Events
		private void cbProtEVendorOption_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Only the first command-code entry reacts to a vendor-option change. For that entry,
			// option index 1 adds four PHY entries to cbProtEVendorComm and enables it, and any
			// other option clears and disables it. Entries 1 to 3 do nothing. Any other index,
			// including -1 when nothing is selected, also does nothing.
			switch (cbProtEDtmCmdCode.SelectedIndex)
			{
				case 0:
					if (cbProtEVendorOption.SelectedIndex == 1)
					{
						cbProtEVendorComm.Items.Add("1 MBit");
						cbProtEVendorComm.Items.Add("2 MBit");
						cbProtEVendorComm.Items.Add("S8 LE coded");
						cbProtEVendorComm.Items.Add("S2 LE coded");
						// The four strings occupy positions 0 to 3. buttonProtECmdDtmReq_Click
						// maps the selected position through dtmvendorCommandSetPhy, so their
						// order must match that table.
						cbProtEVendorComm.SelectedIndex = 0;
						cbProtEVendorComm.Enabled = true;
					}
					else
					{
						cbProtEVendorComm.Items.Clear();
						cbProtEVendorComm.Enabled = false;
					}
					break;
				case 1:
				case 2:
				case 3:
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// This handler runs only for the third command-code entry. The option list and payload
		/// list are cleared, and the length box is emptied and disabled first. Each case below
		/// therefore starts blank, and only case 0 turns the length box back on.
		/// </summary>
		private void cbProtEVendorComm_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbProtEDtmCmdCode.SelectedIndex == 2)
			{
				cbProtEVendorOption.Items.Clear();
				tbProtEDtmPayLen.Text = "";
				tbProtEDtmPayLen.Enabled = false;
				cbProtEDTMPayload.Items.Clear();
				int temp = cbProtEVendorComm.SelectedIndex;
				switch (temp)
				{
					case 0:
						// Comm index 0 lists dtmchannels as options, offers three payload patterns
						// and enables both payload and length. These are the three inputs
						// buttonProtECmdDtmReq_Click reads for this case.
						for (int i = 0; i < proteuseObj.dtmchannels.Length; i++)
						{
							cbProtEVendorOption.Items.Add(proteuseObj.dtmchannels[i]);
						}
						cbProtEVendorOption.SelectedIndex = 0;
						// The position of each string is the index later looked up in
						// dtmpayloadPattern, so the order must match that table.
						cbProtEDTMPayload.Items.Add("PRBS9 (0x00)");
						cbProtEDTMPayload.Items.Add("0x0F (0x01)");
						cbProtEDTMPayload.Items.Add("0x55 (0x55)");
						cbProtEDTMPayload.SelectedIndex = 0;
						cbProtEDTMPayload.Enabled = true;
						tbProtEDtmPayLen.Enabled = true;
						break;
					case 1:
						// Comm index 1 lists channels only. The payload stays disabled because the
						// request uses a fixed payload byte for this case.
						for (int i = 0; i < proteuseObj.dtmchannels.Length; i++)
						{
							cbProtEVendorOption.Items.Add(proteuseObj.dtmchannels[i]);
						}
						cbProtEVendorOption.SelectedIndex = 0;
						cbProtEDTMPayload.Enabled = false;
						break;
					case 2:
						// Comm index 2 swaps the option list to txPower entries. The request then
						// sends the selected entry as a power value instead of a channel.
						for (int i = 0; i < proteuseObj.txPower.Length; i++)
						{
							cbProtEVendorOption.Items.Add(proteuseObj.txPower[i]);
						}
						cbProtEVendorOption.SelectedIndex = 0;
						cbProtEDTMPayload.Enabled = false;
						break;
					default:
						break;
				}
			}
		}

		// END EVENTS


		private void buttonProtEDTMStart_Click(object sender, EventArgs e)
        {
			// This is the send path shared by every button below: build the packet, log it with a
			// timestamp through packetstoprint, and send it with the builder's TIME_OUT_MS.
			packet temppkt = proteuseObj.getCmdStartDTM();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, proteuseObj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonProtECmdDtmReq_Click(object sender, EventArgs e)
        {
			byte tempCode = 0;
			byte tempVendorComm = 0;
			byte tempVendorOption = 0;
			byte tempPayload = 0;

			// The code byte comes from dtmCommandCode at the selected index. The switch below
			// tests that byte value, while the change handlers above test the raw index.
			tempCode = proteuseObj.dtmCommandCode[cbProtEDtmCmdCode.SelectedIndex];

			switch (tempCode)
			{
				case 0x00:	// 0x00 = TEST_START_TX
					// Option index 1 selects the PHY variant: option byte 0x02, with the comm byte
					// looked up in dtmvendorCommandSetPhy by the PHY combo index. Any other option
					// leaves all three bytes at zero.
					if (cbProtEVendorOption.SelectedIndex == 1)
					{
						tempVendorOption = 0x02;
						tempVendorComm = proteuseObj.dtmvendorCommandSetPhy[cbProtEVendorComm.SelectedIndex];
						tempPayload = 0x00;
					}
					else
					{
						tempVendorOption = 0x00;
						tempVendorComm = 0x00;
						tempPayload = 0x00;
					}
					break;

				case 0x01:
					// The option byte carries the selected channel value from dtmchannels. The
					// comm and payload bytes are zero.
					tempVendorOption = proteuseObj.dtmchannels[cbProtEVendorOption.SelectedIndex];
					tempVendorComm = 0x00;
					tempPayload = 0x00;
					break;
				case 0x02:
					// For code 0x02, the three bytes depend on the vendor-comm index that
					// cbProtEVendorComm_SelectedIndexChanged used to fill the lists.
					switch (cbProtEVendorComm.SelectedIndex)
					{
						case 0:
							tempVendorOption = proteuseObj.dtmchannels[cbProtEVendorOption.SelectedIndex];

							// byte.TryParse accepts only whole numbers from 0 to 255. "37" gives
							// comm byte 37, while "300", "-1" or an empty box show a warning and
							// return before anything is logged or sent.
							if(!byte.TryParse(tbProtEDtmPayLen.Text, out tempVendorComm))
							{
								outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
								return;
							}
							tempPayload = proteuseObj.dtmpayloadPattern[cbProtEDTMPayload.SelectedIndex];
							break;
						case 1:
							tempVendorOption = proteuseObj.dtmchannels[cbProtEVendorOption.SelectedIndex];
							tempVendorComm = 0x00;
							// Cases 1 and 2 both send the fixed payload byte 0x03.
							tempPayload = 0x03;
							break;
						case 2:
							// The option byte is the selected txPower entry cast to byte, and the
							// comm byte is fixed at 0x02.
							tempVendorOption = (byte)proteuseObj.txPower[cbProtEVendorOption.SelectedIndex];
							tempVendorComm = 0x02;
							tempPayload = 0x03;
							break;
						// With no comm selection (index -1), all three bytes stay zero and the
						// request is still sent.
						default:
							break;
					}
					break;
				case 0x03:
					// Code 0x03 sends zeros in all three bytes.
					tempVendorOption = 0x00;
					tempVendorComm = 0x00;
					tempPayload = 0x00;
					break;
				// Any other command code also falls through with zeros in all three bytes.
				default:
					break;
			}
			// Arguments go in the order code, option, comm, payload.
			packet temppkt = proteuseObj.getCmdDtmReq(tempCode, tempVendorOption, tempVendorComm, tempPayload);
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, proteuseObj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		#region stephano1

		/// <summary>
		/// The first call constructs stephano1Obj, passing handle_received_packet to its
		/// constructor. Later calls reuse the same object through Recreate. Every bound or refilled
		/// combo, apart from the flash segment and MFG lists, gets a default index afterwards, so
		/// calling this again resets the user's choices on the tab.
		/// </summary>
		private void initStephano1Tab(bool reset_comport_settings)
        {
			// Create or recreate stephano1Obj.
			if (stephano1Obj == null)
			{
				this.stephano1Obj = new stephano_1(handle_received_packet);
			}
			else
			{
				this.stephano1Obj.Recreate();
			}



			// Only reset the comport serial settings to their defaults if specified
			// so as to not mess up user settings when Download tab radio button is selected
			if (reset_comport_settings)
			{
				//display port default baudrate
				cbBaudRate.SelectedIndex		= Array.IndexOf(baudRates, this.stephano1Obj.defaultBaudRate);
				// These lookups push the module's default serial settings into the shared port
				// combos. Array.IndexOf returns -1 when a default is missing from the form's
				// array, and a SelectedIndex of -1 leaves that combo with no selection.
				cbParity.SelectedIndex			= Array.IndexOf(parity, this.stephano1Obj.defaultParity);
				cbFlowControl.SelectedIndex		= Array.IndexOf(flowControl, this.stephano1Obj.defaultFlowControl);
				cbComData.SelectedIndex			= Array.IndexOf(comDataLength, this.stephano1Obj.defaultDataBits);
				cbComStop.SelectedIndex			= Array.IndexOf(comStopLength, this.stephano1Obj.defaultStopBits);
			}

			// Setting DataSource fills the combo from the bound list. The index set right after
			// must be below that list's length, or WinForms throws ArgumentOutOfRangeException.
			comboBoxStephano1CWModeAutoConnect.DataSource	= stephano1Obj.wifi_autoconnect;
			comboBoxStephano1CWModeAutoConnect.SelectedIndex = 0;

			comboBoxStephano1CWMode.DataSource			= stephano1Obj.wifi_cwmodes;
			comboBoxStephano1CWMode.SelectedIndex		= 1;	// Soft AP

			comboBoxStephano1SleepMode.DataSource		= stephano1Obj.wifi_sleepmodes;
			comboBoxStephano1SleepMode.SelectedIndex	= 0;

			// Items is cleared first so a repeated call does not duplicate entries. The sbyte
			// values are added as boxed numbers, and "Disabled" is appended after every
			// BLE_txPower entry.
			comboBoxStephano1TXPowerBLE.Items.Clear();
			foreach(sbyte temp in stephano1Obj.BLE_txPower)
            {
				comboBoxStephano1TXPowerBLE.Items.Add(temp);
            }
			comboBoxStephano1TXPowerBLE.Items.Add("Disabled");
			// buttonStephano1SetTXPower_Click sends this index itself, not the value shown. It
			// treats any index above 15 as "send no BLE value".
			comboBoxStephano1TXPowerBLE.SelectedIndex	= 16;	// 0 dBM

			comboBoxStephano1TXPowerWifi.DataSource		= stephano1Obj.wifi_txPower;
			comboBoxStephano1TXPowerWifi.SelectedIndex	= 10;	// 8 dBM

			comboBoxStephano1UARTDatabits.DataSource	= stephano1Obj.uart_databits;
			// buttonStephano1SetUARTCUR_Click adds 5 to this index, so index 3 sends 8.
			comboBoxStephano1UARTDatabits.SelectedIndex	= 3;	// DATABITS_8

			comboBoxStephano1UARTStopbits.DataSource	= stephano1Obj.uart_stopbits;
			// The stop-bit index is sent plus one, so index 0 sends 1.
			comboBoxStephano1UARTStopbits.SelectedIndex = 0;	// STOP_BITS_1

			// Parity and flow control are sent as their raw indices, so list order decides the
			// byte sent.
			comboBoxStephano1UARTParity.DataSource		= stephano1Obj.uart_parity;
			comboBoxStephano1UARTParity.SelectedIndex	= 0;	// PARITY_NONE

			comboBoxStephano1UARTFlowcontrol.DataSource = stephano1Obj.uart_flowcontrol;
			comboBoxStephano1UARTFlowcontrol.SelectedIndex = 0;	// FLOW_CONTROL_NULL

			comboBoxStephano1SetAPConfigurationSecurity.DataSource = stephano1Obj.wifi_security;
			comboBoxStephano1SetAPConfigurationSecurity.SelectedIndex = 4;	// WIFI_SEC_WPA2_PSK


			comboBoxStephano1SocketStartType.DataSource		= stephano1Obj.wifi_socket_type;
			comboBoxStephano1SocketStartType.SelectedIndex  = 0; // TCP

			comboBoxStephano1SocketMultiple.DataSource		= stephano1Obj.wifi_multiple_connections;
			comboBoxStephano1SocketMultiple.SelectedIndex   = 0; // MULTIPLE_DISABLE


			comboBoxStephano1SocketStartMode.DataSource		= stephano1Obj.wifi_socket_udp_mode;
			comboBoxStephano1SocketStartMode.SelectedIndex	= 0;

			comboBoxStephano1SocketReceiveMode.DataSource		= stephano1Obj.wifi_socket_receive_mode;
			comboBoxStephano1SocketReceiveMode.SelectedIndex	= 0;

			comboBoxStephano1SocketIPDMode.DataSource			= stephano1Obj.wifi_socket_ipd_mode;
			comboBoxStephano1SocketIPDMode.SelectedIndex		= 0;


			comboBoxStephano1BLEMode.DataSource			= stephano1Obj.BLE_role_type;
			comboBoxStephano1BLEMode.SelectedIndex		= 0;

			comboBoxStephano1BLEAddresstype.DataSource  = stephano1Obj.BLE_address_type;
			comboBoxStephano1BLEAddresstype.SelectedIndex = 0; // BLE_ADDR_TYPE_PUBLIC


			comboBoxStephano1BLEAdvertisingAddresstype.DataSource   = stephano1Obj.BLE_address_type;
			comboBoxStephano1BLEAdvertisingAddresstype.SelectedIndex = 0; // BLE_ADDR_TYPE_PUBLIC

			comboBoxStephano1BLEAdvertisingChannelMap.Items.Clear();
			// Only the string keys are put in the combo. The paired byte values remain in
			// BLE_adv_channel_map.
			foreach(KeyValuePair<string, byte> temp in stephano1Obj.BLE_adv_channel_map)
            {
				comboBoxStephano1BLEAdvertisingChannelMap.Items.Add(temp.Key);
            }
			comboBoxStephano1BLEAdvertisingChannelMap.SelectedIndex  = 0; // BLE_ADV_CHANNEL_MAP_ALL

			comboBoxStephano1BLEAdvertisingFilterPolicy.DataSource  = stephano1Obj.BLE_adv_filter_policy;
			comboBoxStephano1BLEAdvertisingFilterPolicy.SelectedIndex = 0; // BLE_ADV_FILTER_ALLOW_ANY

			comboBoxStephano1BLEAdvertisingPeerAddressType.DataSource	= stephano1Obj.BLE_address_type;
			comboBoxStephano1BLEAdvertisingPeerAddressType.SelectedIndex = 0; // BLE_ADDR_TYPE_PUBLIC

			comboBoxStephano1BLEAdvertisingType.DataSource  = stephano1Obj.BLE_adv_type;
			comboBoxStephano1BLEAdvertisingType.SelectedIndex = 0; // BLE_GAP_ADV_TYPE_CONNECTABLE_UNDIRECTED


			comboBoxStephano1BLEScanEnable.DataSource   = stephano1Obj.BLE_scan_enable;
			comboBoxStephano1BLEScanEnable.SelectedIndex = 1; // BLE_SCAN_ENABLE

			comboBoxStephano1BLEScanAddresstype.DataSource = stephano1Obj.BLE_scan_own_address_type;
			comboBoxStephano1BLEScanAddresstype.SelectedIndex = 0; // BLE_ADDR_TYPE_PUBLIC

			comboBoxStephano1BLEScanFilterPolicy.DataSource = stephano1Obj.BLE_scan_filter_policy;
			comboBoxStephano1BLEScanFilterPolicy.SelectedIndex = 0; // BLE_SCAN_FILTER_ALLOW_ALL

			comboBoxStephano1BLEScanType.DataSource = stephano1Obj.BLE_scan_type;	
			comboBoxStephano1BLEScanType.SelectedIndex = 0; // BLE_SCAN_TYPE_PASSIVE


			comboBoxStephano1BLEPairingAuthrequest.Items.Clear();
			// Enum.GetValues returns the values sorted by their underlying numbers. The combo
			// holds the enum values themselves, which display as their names.
			foreach(stephano_1.BLE_pair_auth_request temp in Enum.GetValues(typeof(stephano_1.BLE_pair_auth_request)))
            {
				comboBoxStephano1BLEPairingAuthrequest.Items.Add(temp);
            }
			comboBoxStephano1BLEPairingAuthrequest.SelectedIndex = 0;

			comboBoxStephano1BLEPairingAuthOption.DataSource = stephano1Obj.BLE_pair_auth_opt;
			comboBoxStephano1BLEPairingAuthOption.SelectedIndex = 0; // FALSE

			comboBoxStephano1BLEPairingIOCapabilities.DataSource	= stephano1Obj.BLE_pair_io_caps;
			comboBoxStephano1BLEPairingIOCapabilities.SelectedIndex = 0; // BLE_BOND_IO_CAPS_KEYBOARD_DISPLAY

			comboBoxStephano1BLEPairingKeysize.DataSource = stephano1Obj.BLE_pair_keylen;
			comboBoxStephano1BLEPairingKeysize.SelectedIndex = 0; // Equal to max

			comboBoxStephano1BLEPairingEncrypt.DataSource = stephano1Obj.BLE_pair_sec_act;
			comboBoxStephano1BLEPairingEncrypt.SelectedIndex = 0; // BLE_BOND_SECURITY_NONE

			comboBoxStephano1BLEPairingRespond.DataSource = stephano1Obj.BLE_pair_accept;
			comboBoxStephano1BLEPairingRespond.SelectedIndex = 1; // ACCEPT

			comboBoxStephano1BLEPairingConfirm.DataSource = stephano1Obj.BLE_pair_confirm;
			comboBoxStephano1BLEPairingConfirm.SelectedIndex = 1; // YES


			comboBoxStephano1BLESPPConfigure.DataSource		= stephano1Obj.BLE_SPP_configure;
			comboBoxStephano1BLESPPConfigure.SelectedIndex	= 0;

			comboBoxStephano1BLESPPAutoconnect.DataSource   = stephano1Obj.BLE_SPP_autoconnect;
			comboBoxStephano1BLESPPAutoconnect.SelectedIndex = 0;	// AUTOCONNECT_ENABLED


			comboBoxStephano1WebserverEnable.DataSource		= stephano1Obj.Webserver_enable;
			comboBoxStephano1WebserverEnable.SelectedIndex = 1; // AUTOCONNECT_DISABLED


			comboBoxStephano1HTTPClientContentType.DataSource	= stephano1Obj.HTTP_contenttype;
			comboBoxStephano1HTTPClientContentType.SelectedIndex = 0;

			comboBoxStephano1HTTPClientOpt.DataSource		= stephano1Obj.HTTP_method;
			comboBoxStephano1HTTPClientOpt.SelectedIndex	= 0; //GET

			comboBoxStephano1HTTPClientTransportType.DataSource		= stephano1Obj.HTTP_transporttype;
			comboBoxStephano1HTTPClientTransportType.SelectedIndex	= 0;


			comboBoxStephano1MQTTScheme.DataSource			= stephano1Obj.MQTT_scheme;
			comboBoxStephano1MQTTScheme.SelectedIndex		= 0;

			comboBoxStephano1MQTTDisablecleansession.DataSource		= stephano1Obj.MQTT_disable_clean_session;

			comboBoxStephano1MQTTLWTQOS.DataSource			= stephano1Obj.MQTT_LWT_QOS;
			comboBoxStephano1MQTTLWTQOS.SelectedIndex		= 0;

			comboBoxStephano1MQTTLWTRetain.DataSource		= stephano1Obj.MQTT_LWT_retain;
			comboBoxStephano1MQTTLWTRetain.SelectedIndex	= 0;

			// Publish and subscribe QoS reuse the MQTT_LWT_QOS list, and publish retain reuses
			// MQTT_LWT_retain.
			comboBoxStephano1MQTTPublishQOS.DataSource		= stephano1Obj.MQTT_LWT_QOS;
			comboBoxStephano1MQTTPublishQOS.SelectedIndex	= 0;

			comboBoxStephano1MQTTPublishRetain.DataSource	= stephano1Obj.MQTT_LWT_retain;
			comboBoxStephano1MQTTPublishRetain.SelectedIndex = 0;

			comboBoxStephano1MQTTConnectReconnect.DataSource	= stephano1Obj.MQTT_reconnect;
			comboBoxStephano1MQTTConnectReconnect.SelectedIndex = 0;

			comboBoxStephano1MQTTSubscribeQOS.DataSource		= stephano1Obj.MQTT_LWT_QOS;
			comboBoxStephano1MQTTSubscribeQOS.SelectedIndex = 0;

			// GPIO, ADC
			comboBoxStephano1ADCGet_GPIO.Items.Clear();
			// As with the channel map, only the keys of ADC_GPIO, ADC_attenuation and PWM_GPIO are
			// shown, without their byte values.
			foreach(KeyValuePair<string, byte> temp in stephano1Obj.ADC_GPIO)
            {
				comboBoxStephano1ADCGet_GPIO.Items.Add(temp.Key);
            }
			comboBoxStephano1ADCGet_GPIO.SelectedIndex = 0;

			comboBoxStephano1ADCGet_Attenuation.Items.Clear();
			foreach(KeyValuePair<string, byte> temp in stephano1Obj.ADC_attenuation)
            {
				comboBoxStephano1ADCGet_Attenuation.Items.Add(temp.Key);
			}
			comboBoxStephano1ADCGet_Attenuation.SelectedIndex = 0;

			// PWM
			comboBoxStephano1PWM_InitGPIO.Items.Clear();
			foreach(KeyValuePair<string, byte> temp in stephano1Obj.PWM_GPIO)
            {
				comboBoxStephano1PWM_InitGPIO.Items.Add(temp.Key);
			}
			comboBoxStephano1PWM_InitGPIO.SelectedIndex = 0;

			// The flash segment and MFG type lists are refilled without choosing an index. Because
			// Items.Clear resets the selection, both start with nothing selected.
			comboBoxStephanoIDownloadFlashSegmentType.Items.Clear();
			foreach(string temp in stephano1Obj.FlashSegmentType)
            {
				comboBoxStephanoIDownloadFlashSegmentType.Items.Add(temp);
            }
			comboBoxStephanoIDownloadMFGType.Items.Clear();
			foreach(string temp in stephano1Obj.MFGType)
            {
				comboBoxStephanoIDownloadMFGType.Items.Add(temp);
            }
			// Sockets
			comboBoxStephano1SocketResolveDomainNetwork.SelectedIndex = 0;
			// These socket combos get no DataSource or Items here, so each index assumes the
			// control already holds that many entries. SNTP uses index 1, its second entry.
			comboBoxStephano1SocketSNTPEnable.SelectedIndex = 1;
			comboBoxStephano1SocketServerType.DataSource = stephano1Obj.wifi_server_type;
			comboBoxStephano1SocketServerType.SelectedIndex = 0;
			comboBoxStephano1SocketServerCAEnable.SelectedIndex = 0;
			comboBoxStephano1SocketServerDropConnections.SelectedIndex = 0;


	    }

		private void buttonStephano1SetTXPower_Click(object sender, EventArgs e)
		{
			byte wifiPwr;
			byte bleConstant;

			int TxPower = 0;

			// The BLE byte is the combo index, not the dBm value displayed in the list.
			bleConstant = (byte)comboBoxStephano1TXPowerBLE.SelectedIndex;

			// The Wi-Fi entry is converted to text and parsed as int. If parsing fails, nothing is
			// sent and no message is shown.
			if (int.TryParse(stephano1Obj.wifi_txPower[comboBoxStephano1TXPowerWifi.SelectedIndex].ToString(), out TxPower))
			{
				// The parsed value is multiplied by 4 before the byte cast, so an entry of 8
				// becomes 32.
				TxPower = TxPower * 4;
				wifiPwr = (byte)(TxPower);

				packet temppkt;
				// Indices 0 to 15 pass the BLE byte. Higher indices call the overload that takes
				// only the Wi-Fi power.
				if(comboBoxStephano1TXPowerBLE.SelectedIndex <= 15)
                {
					temppkt = stephano1Obj.getCmdSetTXPower(wifiPwr, bleConstant);
                }
                else
                {
					temppkt = stephano1Obj.getCmdSetTXPower(wifiPwr);
				}
				packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
				packet returnpkt = null;
				transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
				FlushMouseMessages();
			}
		}
		private void buttonStephano1GetTXPower_Click(object sender, EventArgs e)
        {
			// This query takes no arguments.
			packet temppkt = stephano1Obj.getCmdGetTXPower();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1EchoOn_Click(object sender, EventArgs e)
		{
			// getCmdEcho(true) and getCmdEcho(false) build the on and off variants of the same
			// command.
			packet temppkt = stephano1Obj.getCmdEcho(true);
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1EchoOff_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdEcho(false);
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1Reset_Click(object sender, EventArgs e)
		{
			// Reset, temperature, restore, version and CW-mode queries use the same no-argument
			// send path.
			packet temppkt = stephano1Obj.getCmdReset();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1SysTemp_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdSysTempGet();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		private void buttonStephano1Restore_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdRestore();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		private void buttonStephano1GetVersion_Click(object sender, EventArgs e)
        {
			packet temppkt = stephano1Obj.getCmdGetVersion();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		private void buttonStephano1GetCWMode_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdGetCWMode();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1SetSleep_Click(object sender, EventArgs e)
		{
			// The sleep-mode index is sent as the mode byte, so the order of wifi_sleepmodes
			// decides the value that goes out.
			packet temppkt = stephano1Obj.getCmdSleepSet((byte)comboBoxStephano1SleepMode.SelectedIndex);
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		private void buttonStephano1GetSleep_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdSleepGet();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1DeepSleep_Click(object sender, EventArgs e)
		{
			// The deep-sleep time is passed as typed, without parsing or checking in this handler.
			packet temppkt = stephano1Obj.getCmdDeepSleep(textBoxStephano1DeepSleepTime.Text);
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1SetCWMode_Click(object sender, EventArgs e)
		{
			// Both arguments are combo indices: the mode comes first, then the autoconnect choice.
			packet temppkt = stephano1Obj.getCmdSetCWMode((byte)comboBoxStephano1CWMode.SelectedIndex, (byte)comboBoxStephano1CWModeAutoConnect.SelectedIndex);
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1GetCWState_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdGetCWState();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1SendRaw_Click(object sender, EventArgs e)
		{
			packet temppkt;
			// Text without the "AT+" prefix shows a warning but is still sent, as a transparent
			// packet.
			if (!textBoxStephano1SendRaw.Text.StartsWith("AT+"))
            {
				outputMessage("This is not a valid AT command", GlobalVar.MESSAGE_COLOR_WARNING);
				// A literal backslash-r or backslash-n typed in the box becomes a real CR or LF
				// before conversion. The packet length is the converted byte count cast to ushort.
				byte[] payload = ascii_hex.Ascii2Hex(textBoxStephano1SendRaw.Text.Replace("\\r", "\r").Replace("\\n", "\n"));
				temppkt = new packet(packet.Cmd_Format_t.Transparent, (ushort)payload.Length, payload, "transparent");
			}
			else
			{
				// Text starting with "AT+" goes out unchanged, without the escape handling above.
				temppkt = new packet(packet.Cmd_Format_t.AT_Command, textBoxStephano1SendRaw.Text);
			}
			
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			// Unlike the other handlers, this passes a timeout of 0 instead of
			// stephano1Obj.TIME_OUT_MS.
			transmitPacket(temppkt, 0, ref returnpkt);
			FlushMouseMessages();
		}

		private void buttonStephano1GetUARTCUR_Click(object sender, EventArgs e)
		{
			packet temppkt = stephano1Obj.getCmdUARTGet_CUR();
			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		private void buttonStephano1SetUARTCUR_Click(object sender, EventArgs e)
		{
			// The baud rate is passed as raw text. Data bits are the index plus 5, stop bits the
			// index plus 1, and parity and flow control the raw indices.
			packet temppkt = stephano1Obj.getCmdUARTSet_CUR(textBoxStephano1UARTBaudrate.Text,
															(byte)(comboBoxStephano1UARTDatabits.SelectedIndex + 5),
															(byte)(comboBoxStephano1UARTStopbits.SelectedIndex + 1),
															(byte)comboBoxStephano1UARTParity.SelectedIndex,
															(byte)comboBoxStephano1UARTFlowcontrol.SelectedIndex);

			packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(temppkt, MessageType.sent, System.DateTime.Now));
			packet returnpkt = null;
			transmitPacket(temppkt, stephano1Obj.TIME_OUT_MS, ref returnpkt);
			FlushMouseMessages();
		}
		
		#endregion

	}
}
