/*
 * Drives the Stephano-I download tab and the Tarvos-I tab of the form. Most button handlers check
 * their inputs, have the device object (stephano1Obj or tarvos1Obj) build a command packet, queue
 * it on packetstoprint with a timestamp, and send it through transmitPacket with that object's
 * TIME_OUT_MS. The MFG, flash segment and filesystem download handlers use a two-step exchange:
 * first a command that announces the byte count, then a check that the reply is exactly ">", then
 * the raw bytes, where an "OK" reply means success. initTarvos1Tab creates or rebuilds tarvos1Obj
 * and fills the COM settings and channel combo boxes that the Tarvos handlers later read. The two
 * data request handlers send up to 1000 payloads on a worker task, spaced by a packet interval.
 */
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System;
using System.Diagnostics.CodeAnalysis;
using GlobalData;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Net.Security;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Collections.Concurrent;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
// tarvos1
using static smartCommander.tarvos_1;
using static GlobalData.GlobalFunctions;

namespace smartCommander
{
    public partial class smartCommander : Form
    {
        /// <summary>
        /// Downloads a manufacturing binary into the MFG type chosen in the combo box, under the
        /// key typed in textBoxStephanoIDownloadMFGKey. The file path comes from the shared
        /// textBoxStephano1DownloadFilename, which buttonStephano1DownloadSelectFile_Click fills.
        /// </summary>
        private void buttonStephano1DownloadDownloadMFG_Click(object? sender, EventArgs e)
        {
            // Both the file path and the MFG type are needed before any traffic is sent, so either
            // check stops the handler before the file is read.
            if (string.IsNullOrEmpty(textBoxStephano1DownloadFilename.Text))
            {
                outputMessage("Select a MFG file", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (comboBoxStephanoIDownloadMFGType.SelectedItem == null)
            {
                outputMessage("Select the MFG type", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The whole file is read into memory. Its length is announced to the device in the
            // write command, and the same array is streamed afterwards, so the two always agree.
            byte[] MFGBin = File.ReadAllBytes(textBoxStephano1DownloadFilename.Text);

            // The MFG type text, the key and the byte count go into the announce command. For
            // example, a 1200-byte file makes the device expect 1200 raw bytes next.
            packet CmdCertificateSet_WriteMFGNVSSetting = stephano1Obj.getCmdCertificateSet_WriteMFGNVSSetting_binary(comboBoxStephanoIDownloadMFGType.SelectedItem.ToString(), textBoxStephanoIDownloadMFGKey.Text, MFGBin.Length);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateSet_WriteMFGNVSSetting, MessageType.sent, DateTime.Now));
            // The response starts as a non-null Invalid packet rather than null, because getString
            // is called on it further down. The handlers that never read their reply start from
            // null instead.
            packet responsereceived = new packet(packet.Cmd_Format_t.Invalid, string.Empty);

            transmitPacket(CmdCertificateSet_WriteMFGNVSSetting, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            // A second wait runs into the same response variable after the command is sent, with a
            // start time five seconds in the past. The ">" check below reads whatever that
            // variable holds once both calls return.
            waitForResponse(DateTime.Now.AddSeconds(-5), stephano1Obj.TIME_OUT_MS, null, ref responsereceived);

            FlushMouseMessages();

            // CR and LF are stripped so that a reply of ">\r\n" still matches. Any other reply,
            // including an empty one, ends the download before raw data is sent.
            if (">" != responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage(comboBoxStephanoIDownloadMFGType.SelectedItem.ToString() + " can't be downloaded", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // A Transparent packet wrapping the file bytes is queued on packetstoprint like every
            // other sent command. The bytes themselves go out through the raw-array transmitPacket
            // overload on the next line, with a fixed 5000 ms timeout instead of TIME_OUT_MS.
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)MFGBin.Length, MFGBin, "Transparent data"), MessageType.sent, DateTime.Now));
            transmitPacket(MFGBin, 5000, null, ref responsereceived, false);

            // Only an exact "OK" after stripping CR/LF counts as success. Any other text, or no
            // reply, falls through to the failure message.
            if ("OK" == responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage(comboBoxStephanoIDownloadMFGType.SelectedItem.ToString() + " download successfull", GlobalVar.MESSAGE_COLOR_SUCCESS);
                // Clearing the MFG type after a success means the next download needs a fresh type
                // selection to pass the null check above.
                comboBoxStephanoIDownloadMFGType.SelectedItem = null;
                return;
            }
            outputMessage(comboBoxStephanoIDownloadMFGType.SelectedItem.ToString() + " download failed", GlobalVar.MESSAGE_COLOR_WARNING);
        }


        /// <summary>
        /// Sends an erase command for the selected MFG type and key. The reply is not checked here,
        /// so no success or failure message comes from this handler.
        /// </summary>
        private void buttonStephano1DownloadEraseMFG_Click(object? sender, EventArgs e)
        {
            if (comboBoxStephanoIDownloadMFGType.SelectedItem == null)
            {
                outputMessage("Select the certificate type", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet CmdCertificateSet_EraseMFGNVSSetting = stephano1Obj.getCmdCertificateSet_EraseMFGNVSSetting(comboBoxStephanoIDownloadMFGType.SelectedItem.ToString(), textBoxStephanoIDownloadMFGKey.Text);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateSet_EraseMFGNVSSetting, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdCertificateSet_EraseMFGNVSSetting, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }


        /// <summary>
        /// Builds the read command for the selected MFG type and key in the same way as the erase
        /// handler. It sends the command and leaves the response unread.
        /// </summary>
        private void buttonStephano1DownloadReadMFG_Click(object? sender, EventArgs e)
        {
            if (comboBoxStephanoIDownloadMFGType.SelectedItem == null)
            {
                outputMessage("Select the certificate type", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet CmdCertificateSet_ReadMFGNVSSetting = stephano1Obj.getCmdCertificateSet_ReadMFGNVSSetting(comboBoxStephanoIDownloadMFGType.SelectedItem.ToString(), textBoxStephanoIDownloadMFGKey.Text);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateSet_ReadMFGNVSSetting, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdCertificateSet_ReadMFGNVSSetting, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// Queries the MFG settings with a command that needs no input, so no validation runs
        /// before the send.
        /// </summary>
        private void buttonStephano1DownloadGetMFG_Click(object? sender, EventArgs e)
        {
            packet CmdCertificateGet_MFGNVSSetting = stephano1Obj.getCmdCertificateGet_MFGNVSSetting();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateGet_MFGNVSSetting, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdCertificateGet_MFGNVSSetting, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// Requests the flash segment information with a parameterless command, following the same
        /// send-and-ignore-reply pattern as the MFG query.
        /// </summary>
        private void buttonStephano1DownloadGetFlashSegment_Click(object? sender, EventArgs e)
        {
            packet CmdCertificateGet_FlashSegment = stephano1Obj.getCmdCertificateGet_FlashSegment();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateGet_FlashSegment, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdCertificateGet_FlashSegment, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// Writes a flash segment in three steps. It erases the sector, announces the write length
        /// and waits for "&gt;", then streams the bytes. Each step must return the expected reply
        /// before the next one starts.
        /// </summary>
        private void buttonStephano1DownloadDownloadFlashSegment_Click(object? sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxStephano1DownloadFilename.Text))
            {
                outputMessage("Select a flash segment file", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (comboBoxStephanoIDownloadFlashSegmentType.SelectedItem == null)
            {
                outputMessage("Select the flash segment type", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            byte[] FlashSegmentBin = File.ReadAllBytes(textBoxStephano1DownloadFilename.Text);
            // The buffer is one byte shorter than the file and holds every byte except the last.
            // For example, a 257-byte file sends 256 bytes, and that shorter length is the one
            // announced in the write command.
            byte[] HWConfigTable = new byte[FlashSegmentBin.Length - 1];
            Array.Copy(FlashSegmentBin, 0, HWConfigTable, 0, HWConfigTable.Length);

            // The erase must answer "OK" (checked below) before the write command is sent, so a
            // failed erase never leads to a partial write.
            packet CmdCertificateSet_EraseFlashSegment = stephano1Obj.getCmdCertificateSet_EraseFlashSegment(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString());
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateSet_EraseFlashSegment, MessageType.sent, DateTime.Now));

            packet responsereceived = new packet(packet.Cmd_Format_t.Invalid, string.Empty);

            transmitPacket(CmdCertificateSet_EraseFlashSegment, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();

            if ("OK" != responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString() + " sector can't be erased", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }
            outputMessage(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString() + " sector erased", GlobalVar.MESSAGE_COLOR_SUCCESS);

            packet CmdCertificateSet_WriteFlashSegment = stephano1Obj.getCmdCertificateSet_WriteFlashSegment(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString(), HWConfigTable.Length);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdCertificateSet_WriteFlashSegment, MessageType.sent, DateTime.Now));

            // The response is reset before the write command so the ">" check cannot match a reply
            // left over from the erase step.
            responsereceived = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
            transmitPacket(CmdCertificateSet_WriteFlashSegment, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();

            // As in the MFG path, only an exact ">" prompt allows the raw bytes to follow.
            if (">" != responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString() + " can't be downloaded", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)HWConfigTable.Length, HWConfigTable, "Transparent data"), MessageType.sent, DateTime.Now));
            // The raw bytes go out with the same 5000 ms timeout used by the other transparent
            // transfers, and the reply lands in the same response variable that is checked next.
            transmitPacket(HWConfigTable, 5000, null, ref responsereceived, false);

            if ("OK" == responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString() + " download successfull", GlobalVar.MESSAGE_COLOR_SUCCESS);
                comboBoxStephanoIDownloadFlashSegmentType.SelectedItem = null;
                return;
            }
            outputMessage(comboBoxStephanoIDownloadFlashSegmentType.SelectedItem.ToString() + " download failed", GlobalVar.MESSAGE_COLOR_WARNING);

        }
        /// <summary>
        /// Only stores the chosen path in the shared filename textbox. The file is read later, by
        /// whichever download handler runs. Cancelling the dialog leaves the previous path
        /// unchanged.
        /// </summary>
        private void buttonStephano1DownloadSelectFile_Click(object? sender, EventArgs e)
        {
            string filepath = string.Empty;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filepath = openFileDialog.FileName;
                textBoxStephano1DownloadFilename.Text = filepath;
            }
        }

        /// <summary>
        /// Asks the device for its file list. This command takes no arguments.
        /// </summary>
        private void buttonStephano1DownloadFSGetList_Click(object? sender, EventArgs e)
        {

            packet CmdFS_CmdFS_GetList = stephano1Obj.getCmdFS_GetList();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdFS_CmdFS_GetList, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdFS_CmdFS_GetList, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }
        /// <summary>
        /// Deletes the file named in textBoxStephano1DownloadFSFilename on the device. This is the
        /// device-side name, not the local path used by the download handlers.
        /// </summary>
        private void buttonStephano1DownloadFSDelete_Click(object? sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxStephano1DownloadFSFilename.Text))
            {
                outputMessage("Enter the file name", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet CmdFS_CmdFS_Delete = stephano1Obj.getCmdFS_Delete(textBoxStephano1DownloadFSFilename.Text);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdFS_CmdFS_Delete, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdFS_CmdFS_Delete, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }


        /// <summary>
        /// Requests the size of the named device file. Only an empty name is rejected before the
        /// send.
        /// </summary>
        private void buttonStephano1DownloadFSGetFileSize_Click(object? sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxStephano1DownloadFSFilename.Text))
            {
                outputMessage("Enter the file name", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet CmdFS_CmdFS_GetFileSize = stephano1Obj.getCmdFS_GetFileSize(textBoxStephano1DownloadFSFilename.Text);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdFS_CmdFS_GetFileSize, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdFS_CmdFS_GetFileSize, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// Reads part of a device file. The offset and length are each limited to 0–65535 by
        /// UInt16.TryParse, so negative numbers, text or values such as 70000 are rejected before
        /// the command is built.
        /// </summary>
        private void buttonStephano1DownloadFSRead_Click(object? sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxStephano1DownloadFSFilename.Text))
            {
                outputMessage("Enter the file name", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 fileOffset;

            if (!UInt16.TryParse(textBoxStephano1DownloadFSOffset.Text, out fileOffset))
            {
                outputMessage("Enter valid offset", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            UInt16 fileLength;

            if (!UInt16.TryParse(textBoxStephano1DownloadFSLength.Text, out fileLength))
            {
                outputMessage("Enter valid length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The file name, offset and length go unchanged into the read command. For example,
            // offset 100 and length 50 ask for bytes 100 to 149.
            packet CmdFS_Read = stephano1Obj.getCmdFS_Read(textBoxStephano1DownloadFSFilename.Text, fileOffset, fileLength);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdFS_Read, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdFS_Read, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// Copies a local file into the device filesystem. The local path comes from
        /// textBoxStephano1DownloadFilename and the target name comes from
        /// textBoxStephano1DownloadFSFilename, and both must be filled in.
        /// </summary>
        private void buttonStephano1DownloadFSWrite_Click(object? sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxStephano1DownloadFilename.Text))
            {
                outputMessage("Select a file you want to download", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (string.IsNullOrEmpty(textBoxStephano1DownloadFSFilename.Text))
            {
                outputMessage("Enter the file name", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The file is read before the size check, so an oversized file is fully loaded and
            // then rejected without sending anything.
            byte[] binaryContentToDownload = File.ReadAllBytes(textBoxStephano1DownloadFilename.Text);

            if (binaryContentToDownload.Length > UInt16.MaxValue)
            {
                outputMessage("File too large (max 65535 bytes)", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The write always starts at offset 0 and the length is cast to UInt16; files over
            // 65535 bytes are rejected above, so the announced length matches the bytes streamed.
            packet CmdFS_CmdFS_Write = stephano1Obj.getCmdFS_Write(textBoxStephano1DownloadFSFilename.Text, 0, (UInt16)binaryContentToDownload.Length);
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdFS_CmdFS_Write, MessageType.sent, DateTime.Now));

            // The response starts as a non-null placeholder because getString is called on it
            // below.
            packet responsereceived = new packet(packet.Cmd_Format_t.Invalid, string.Empty);
            transmitPacket(CmdFS_CmdFS_Write, stephano1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();

            // The device must answer exactly ">" to the write command before the file contents are
            // streamed.
            if (">" != responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage(textBoxStephano1DownloadFSFilename.Text + " can't be downloaded", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)binaryContentToDownload.Length, binaryContentToDownload, "Transparent data"), MessageType.sent, DateTime.Now));
            // The same array whose length was announced is streamed with a 5000 ms timeout. Then
            // "OK" decides between the success and failure messages.
            transmitPacket(binaryContentToDownload, 5000, null, ref responsereceived, false);

            if ("OK" == responsereceived.getString().Replace("\r", "").Replace("\n", ""))
            {
                outputMessage("Download successfull", GlobalVar.MESSAGE_COLOR_SUCCESS);
                comboBoxStephanoIDownloadFlashSegmentType.SelectedItem = null;
                return;
            }
            outputMessage("Download failed", GlobalVar.MESSAGE_COLOR_WARNING);
        }


        /// <summary>
        /// Called with true to also reset the COM port combo boxes to the module's defaults, and
        /// with false to keep the current port settings while still rebuilding the channel and
        /// addressing lists.
        /// </summary>
        void initTarvos1Tab(bool reset_comport_settings)
        {
            // The first call creates the module object with handle_received_packet as its
            // callback. Later calls reuse the existing object through Recreate.
            if (tarvos1Obj == null)
            {
                tarvos1Obj = new tarvos_1(handle_received_packet);
            }
            else
            {
                tarvos1Obj.Recreate();
            }

            if (reset_comport_settings)
            {
                // Each default is looked up by value in the form's option arrays. A value that is
                // missing gives -1, which clears the combo box selection instead of picking an
                // entry.
                cbBaudRate.SelectedIndex = Array.IndexOf(baudRates, tarvos1Obj.defaultBaudRate);
                cbParity.SelectedIndex = Array.IndexOf(parity, tarvos1Obj.defaultParity);
                cbFlowControl.SelectedIndex = Array.IndexOf(flowControl, tarvos1Obj.defaultFlowControl);
                cbComData.SelectedIndex = Array.IndexOf(comDataLength, tarvos1Obj.defaultDataBits);
                cbComStop.SelectedIndex = Array.IndexOf(comStopLength, tarvos1Obj.defaultStopBits);
            }

            // The list is cleared before it is filled, so repeated calls do not add duplicate
            // channels.
            cbTar1RTChannel.Items.Clear();
            for (int i = 0; i < tarvos1Obj.rfChannels.Length; i++)
            {
                cbTar1RTChannel.Items.Add(tarvos1Obj.rfChannels[i]);
            }
            // Selects the sixth channel by position. This needs rfChannels to hold at least six
            // entries; the data channel list below makes the same assumption.
            cbTar1RTChannel.SelectedIndex = 5;

            cbTar1DataAddrMode.Items.Clear();
            for (int i = 0; i < tarvos1Obj.addressingModes.Length; i++)
            {
                cbTar1DataAddrMode.Items.Add(tarvos1Obj.addressingModes[i]);
            }
            // Index 0 is the first addressing mode. cbTar1DataAddrMode_SelectedIndexChanged treats
            // it as broadcast and disables the address fields accordingly.
            cbTar1DataAddrMode.SelectedIndex = 0;

            cbTar1DataChannel.Items.Clear();
            for (int i = 0; i < tarvos1Obj.rfChannels.Length; i++)
            {
                cbTar1DataChannel.Items.Add(tarvos1Obj.rfChannels[i]);
            }
            cbTar1DataChannel.SelectedIndex = 5;
        }

        /// <summary>
        /// Sends a reset with no arguments. The Tarvos handlers that follow (firmware version,
        /// serial number, RSSI, data retry) share this pattern of building, queuing and sending
        /// without reading the reply.
        /// </summary>
        private void buttonTar1Rst_Click(object? sender, EventArgs e)
        {
            packet CmdReset = tarvos1Obj.getCmdReset();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdReset, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdReset, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        private void buttonTar1FwVer_Click(object? sender, EventArgs e)
        {
            packet CmdGetFWVersion = tarvos1Obj.getCmdgetFWVersion();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdGetFWVersion, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdGetFWVersion, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }
        
        private void buttonTar1SrNo_Click(object? sender, EventArgs e)
        {
            packet CmdSerialNr = tarvos1Obj.getCmdSerialNr();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdSerialNr, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdSerialNr, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        private void buttonTar1Rssi_Click(object? sender, EventArgs e)
        {
            packet CmdGetRssi = tarvos1Obj.getCmdGetRssi();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdGetRssi, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdGetRssi, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// The selected combo box index is mapped back to rfChannels. This works because
        /// initTarvos1Tab fills cbTar1RTChannel in the same order as that array.
        /// </summary>
        private void buttonTar1RTSetChannel_Click(object? sender, EventArgs e)
        {
            Byte newRFChannel = tarvos1Obj.rfChannels[cbTar1RTChannel.SelectedIndex];
            packet CmdSetRTChannel = tarvos1Obj.getRTSetChannel(newRFChannel);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdSetRTChannel, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdSetRTChannel, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }
        /// <summary>
        /// Byte.TryParse rejects anything outside 0–255 or any non-numeric text, so only a valid
        /// one-byte net ID reaches getRTSetNetID.
        /// </summary>
        private void buttonTar1RTNetAddr_Click(object? sender, EventArgs e)
        {
            Byte networkAddress = 0;
            if (!Byte.TryParse(tbTar1RTNetId.Text, out networkAddress))
            {
                outputMessage("Enter valid net ID (0 - 255)", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet CmdSetNetAddr = tarvos1Obj.getRTSetNetID(networkAddress);

            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdSetNetAddr, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdSetNetAddr, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// The destination address is parsed as a single byte, 0–255, and sent with addressing mode
        /// 1.
        /// </summary>
        private void buttonTar1RTSetAddr_Click(object? sender, EventArgs e)
        {
            Byte destAddr = 0;
            if (!Byte.TryParse(tbTar1RTDestAddr.Text, out destAddr))
            {
                outputMessage("Enter valid destination address(0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            packet CmdSetAddr = tarvos1Obj.getRTSetDestAddr(1, destAddr);    /// addressing mode = 1 (destination address)
            CmdSetAddr = tarvos1Obj.getRTSetDestAddr(1, destAddr);    /// addressing mode = 1 (destination address)
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdSetAddr, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdSetAddr, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }

        /// <summary>
        /// Enables only the address fields that the chosen mode uses. buttonTar1CmdDataExReq_Click
        /// reads the fields in the same way, so a disabled field is never parsed for that mode.
        /// </summary>
        private void cbTar1DataAddrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbTar1DataAddrMode.SelectedIndex)
            {
                case 0:     /// broadcast
                    tbTar1DataDestAddr.Enabled = false;
                    tbTar1DataNetID.Enabled = false;
                    break;
                case 1:     /// destination address
                    tbTar1DataDestAddr.Enabled = true;
                    tbTar1DataNetID.Enabled = false;
                    break;
                case 2:     /// destination address with net ID
                    tbTar1DataDestAddr.Enabled = true;
                    tbTar1DataNetID.Enabled = true;
                    break;
                // Any other index, including -1 when nothing is selected, leaves the fields'
                // enabled state unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends one or more data packets built from the tab's input fields. The payloads and the
        /// interval come from DataTransmission_GetFieldContent through ref parameters, and a false
        /// return from it stops the handler.
        /// </summary>
        private async void buttonTar1CmdDataReq_Click(object sender, EventArgs e)
        {
            packet CmdData = null;

            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            // Only the first payload's length is checked against the module's minimum and maximum.
            // Every packet below is built with that same first length, so it stands for all of
            // them.
            if (payload[0].Length < tarvos1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > tarvos1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The count limit caps a run at 1000 packets. With the largest interval of 60000 ms,
            // that bounds the worst-case run time.
            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The send loop runs on a worker task so the form can keep handling messages while
            // packets are sent and spaced.
            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();

                WaitCursorSet(true);
                // The loop counts from 1 so that i equals the number of packets sent so far. It
                // indexes with i - 1 and compares i to the count to spot the last packet.
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    CmdData = tarvos1Obj.getCmdDataReq(payload[i - 1], (UInt16)(payload[0].Length));

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdData, MessageType.sent, DateTime.Now));
                    packet? in_pkt = null;

                    Transmission_Errors result = transmitPacket(CmdData, tarvos1Obj.TIME_OUT_MS, ref in_pkt);

                    sw.Stop();

                    // An Error result stops the run, so the rest of the payloads are never sent.
                    if (result == Transmission_Errors.Error)
                    {
                        break;
                    }

                    // The pause is skipped after the last packet. The wait is the interval minus
                    // the time the send took: with an interval of 100 ms, a 30 ms send waits 70
                    // ms, and a 150 ms send waits 0.
                    if (payload.Count() != i)
                    {
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Extended data request. It adds a channel and an addressing mode on top of the plain data
        /// request, with the same payload, count and interval checks.
        /// </summary>
        private async void buttonTar1CmdDataExReq_Click(object? sender, EventArgs e)
        {
            packet? CmdDataEx = null;

            int pktInterval = 0;
            List<byte[]> payload = new List<byte[]>();

            if (!DataTransmission_GetFieldContent(ref pktInterval, ref payload))
            {
                return;
            }

            if (payload[0].Length < tarvos1Obj.MIN_PAYLOAD_LENGTH || payload[0].Length > tarvos1Obj.MAX_PAYLOAD_LENGTH)
            {
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (payload.Count() < 1 || payload.Count() > 1000)
            {
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            if (pktInterval < 0 || pktInterval > 60000)
            {
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);
                return;
            }

            // The channel is parsed from the combo box text, which initTarvos1Tab fills from
            // rfChannels. Text that does not fit in a byte makes Parse throw instead of showing a
            // warning.
            byte channel = Byte.Parse(cbTar1DataChannel.Text, NumberStyles.Number);
            Byte netID = 0;                                // network address of destination tag
            Byte destAddr = 0;                             // destination address within destination network
            Byte addrMode = 0;                             // Addressing_Modes_br

            // The fields are read according to the addressing mode. Broadcast sends zeros, mode 1
            // reads only the destination address, and mode 2 also reads the net ID. Any other
            // index leaves all three values at their initial 0.
            switch (cbTar1DataAddrMode.SelectedIndex)
            {
                case 0:                         /// broadcast
                    addrMode = (byte)Addressing_Modes_br.broadcast;
                    netID = 0;
                    destAddr = 0;
                    break;
                case 1:                         /// destination address
                    addrMode = (byte)Addressing_Modes_br.destAddr;
                    netID = 0;
                    if (!Byte.TryParse(tbTar1DataDestAddr.Text, out destAddr))                                     /// destination address (0 - 255)
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
                case 2:                         /// destination address with netID
                    addrMode = (byte)Addressing_Modes_br.destAddrWithNetwortAddr;
                    if (!Byte.TryParse(tbTar1DataDestAddr.Text, out destAddr))                                     /// destination address (0 - 255)
                    {
                        outputMessage("Enter valid destination address (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    if (!Byte.TryParse(tbTar1DataNetID.Text, out netID))                                         /// network address (0 - 255)
                    {
                        outputMessage("Enter valid destination net ID (0-255)", GlobalVar.MESSAGE_COLOR_WARNING);
                        return;
                    }
                    break;
            }

            // Same paced loop as the plain data request. Each packet here carries the channel,
            // mode, net ID and destination address fixed before the loop.
            await Task.Run(() =>
            {
                Stopwatch sw = new Stopwatch();

                WaitCursorSet(true);
                for (int i = 1; i <= payload.Count(); i++)
                {
                    sw.Restart();

                    CmdDataEx = tarvos1Obj.getCmdDatExReq(payload[i - 1], (UInt16)(payload[0].Length), channel, addrMode, netID, destAddr);

                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdDataEx, MessageType.sent, DateTime.Now));
                    packet? in_pkt = null;

                    // Unlike the plain request, this call passes
                    // tarvos1Obj.datatransmission_response and false to transmitPacket, so a
                    // different overload handles the response.
                    Transmission_Errors result = transmitPacket(CmdDataEx, tarvos1Obj.TIME_OUT_MS, tarvos1Obj.datatransmission_response, ref in_pkt, false);

                    sw.Stop();

                    if (result == Transmission_Errors.Error)
                    {
                        break;
                    }

                    if (payload.Count() != i)
                    {
                        Thread.Sleep(Math.Max(pktInterval - (int)sw.ElapsedMilliseconds, 0));
                    }
                }
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Asks the module for its data retry setting with a parameterless command. The response is
        /// not inspected.
        /// </summary>
        private void buttonTar1CmdDataRty_Click(object? sender, EventArgs e)
        {
            packet CmdGetDataRetry = tarvos1Obj.getCmdGetDataRetry();
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(CmdGetDataRetry, MessageType.sent, DateTime.Now));
            packet? responsereceived = null;

            transmitPacket(CmdGetDataRetry, tarvos1Obj.TIME_OUT_MS, ref responsereceived);

            FlushMouseMessages();
        }
    }
}
