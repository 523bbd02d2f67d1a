using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GlobalData;
using System.Security.Cryptography;
namespace smartCommander
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public partial class smartCommander : Form
    {
        #region stephano_1
        /// <summary>
        /// Stephano_1 event handler for write characteristic button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void buttonStephano1BLEWriteCharacteristic_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //used to hold packet interval
            int interval = 0;

            //holds connection ID
            byte ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLECentralConnectionID.Text, out ID))
            {
                // The connection ID must parse as a byte, 0 to 255. On failure a warning is shown
                // and nothing is queued or sent.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds service index
            UInt16 srv_index = 0;

            //validate service index
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryServiceIndex.Text, out srv_index))
            {
                // The service index must fit UInt16, 0 to 65535. Negative or larger values are
                // rejected here.
                outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //holds characteristic index
            UInt16 char_index = 0;

            //validate characteristic index
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryCharIndex.Text, out char_index))
            {
                // The characteristic index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid characteristic index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds descriptor index
            UInt16? desc_index = 0;

            // This holds the TryParse result so the nullable index can be set only when parsing
            // succeeds.
            UInt16 ndesc_index = 0;

            // Only an exactly empty box means "no descriptor". Text made only of spaces is not
            // empty, so it goes on to TryParse and is rejected.
            if (string.Empty == textBoxStephano1BLEDiscoveryDescIndex.Text)
            {
                // A null descriptor index is passed on to the command builder in place of a
                // number.
                desc_index = null;
            }
            else
            {
                //validate descriptor index
                if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryDescIndex.Text, out ndesc_index))
                {
                    // When a descriptor index is given but does not parse, the whole write is
                    // abandoned.
                    outputMessage("Enter valid descriptor index", GlobalVar.MESSAGE_COLOR_WARNING);

                    //exit from here
                    return;
                }

                // The parsed value, 0 to 65535, replaces the default of 0 only after it has parsed
                // successfully.
                desc_index = ndesc_index;
            }

            //fetch content of main form fields
            List<byte[]> Payload = new List<byte[]>();


            // This fills both the interval and the payload list from the shared data fields. When
            // it returns false, nothing is sent and nothing more is checked.
            if (!DataTransmission_GetFieldContent(ref interval, ref Payload))
            {
                //exit from here
                return;
            }

            //validate packet length
            if ((Payload[0].Length < stephano1Obj.MIN_PAYLOAD_LENGTH) || (Payload[0].Length > stephano1Obj.MAX_PAYLOAD_LENGTH))
            {
                // Only the first payload's length is checked against the module limits. That
                // length is what every command in the loop announces.
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //validate packet count and user sleep interval
            if ((Payload.Count() < 1) || (Payload.Count() > 1000))
            {
                // Between 1 and 1000 payloads are accepted; each payload becomes one
                // command-plus-data round.
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //validate packet interval
            if ((interval < 0) || (interval > 60000))
            {
                // The interval is in milliseconds, from 0 (back to back) to 60000 (one minute
                // between rounds).
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            // The send loop runs on a worker thread so the form stays responsive while up to 1000
            // rounds, each waiting up to 5000 ms for a reply, are in progress. All inputs are
            // parsed and checked before this point, so the loop itself never asks the user
            // anything.
            await Task.Run(() =>
           {
               //used to meaure time spend
               Stopwatch sw = new Stopwatch();


               //all validation passed

               //set cursor to busy
               WaitCursorSet(true);

               //loop to the number of iterations
               for (int i = 1; i <= Payload.Count(); i++)
               {
                   //restart stop watch
                   sw.Restart();

                   //*********transmit command*********
                   //get transmit command packet
                   outputPacket = stephano1Obj.getCmdBLE_Central_WriteCharacteristics(ID, srv_index, char_index, desc_index, (UInt16)Payload[0].Length);

                   //enqueue the packet to the queue to be posted to mouse message
                   packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));


                   //variable for 2nd response (if any)
                   packet responsePacket = new packet(packet.Cmd_Format_t.Invalid, string.Empty);

                   //transmit the command
                   transmitPacket(outputPacket, 5000, new byte[] { 62, 13, 10 }, ref responsePacket, false);

                   //flush any received messages
                   FlushMouseMessages();

                   //check if received message is prompt ">"
                   if (">" == responsePacket.getString().Replace("\r", "").Replace("\n", ""))
                   {
                       //set packet to null
                       responsePacket = null;

                       //================Now proceed with data transmission================
                       //enqueue the packet to the queue to be posted to mouse message
                       packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)Payload[0].Length, Payload[i - 1], "Transparent data"), MessageType.sent, DateTime.Now));

                       //transmit the command
                       transmitPacket(Payload[i - 1], 5000, null, ref responsePacket, false);
                       //================Now proceed with data transmission================
                   }

                   //stop stop watch
                   sw.Stop();

                   //sleep for a while
                   if (Payload.Count() != i)
                   {
                       // The pause is the interval minus the time this round already took, never
                       // below zero. For example, with a 100 ms interval and a 30 ms round the
                       // thread sleeps 70 ms; a 150 ms round sleeps 0 ms. No pause follows the
                       // last payload.
                       Thread.Sleep(Math.Max(interval - (int)sw.ElapsedMilliseconds, 0));

                   }
               }

               //flush any received messages
               FlushMouseMessages();
           });
        }

        /// <summary>
        /// Stephano_1 event handler for enable notification button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEEnableNotification_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //holds connection ID
            byte ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLECentralConnectionID.Text, out ID))
            {
                // The connection ID must be a byte, 0 to 255.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds service index
            UInt16 srv_index = 0;

            //validate service index
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryServiceIndex.Text, out srv_index))
            {
                // The service index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //holds characteristic index
            UInt16 char_index = 0;

            //validate characteristic index
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryCharIndex.Text, out char_index))
            {
                // The characteristic index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid characteristic index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds descriptor index
            UInt16? desc_index = 0;

            // Unlike the write handler, a descriptor index is required here: an empty box fails
            // TryParse and stops the handler.
            UInt16 ndesc_index = 0;

            //validate descriptor index
            if (!UInt16.TryParse(textBoxStephano1BLEDiscoveryDescIndex.Text, out ndesc_index))
            {
                // Nothing is sent unless the descriptor index parses, because the enable bytes are
                // written to that descriptor.
                outputMessage("Enter valid descriptor index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            // The parsed descriptor index always replaces the default here, since this handler has
            // no "no descriptor" case.
            desc_index = ndesc_index;

            // These two bytes are sent as transparent data right after the write command. The
            // command announces their length of 2, so the two must stay in step.
            byte[] notify_payload = new byte[] { 0x01, 0x00 };

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLE_Central_WriteCharacteristics(ID, srv_index, char_index, desc_index, (UInt16)notify_payload.Length);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));


            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //wait a moment
            Thread.Sleep(10);

            //get notification packet (Transparent mode)
            outputPacket = new packet(packet.Cmd_Format_t.Transparent, (UInt16)notify_payload.Length, notify_payload, "Notification enable");

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //transmit command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);


            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for BLE create service
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPeripheralServiceCreate_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLE_Peripheral_ServicesCreate();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for BLE start service
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPeripheralServiceStart_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;


            //used to hold service index
            byte? srv_index = 0;

            // This holds the parse result so that srv_index becomes a number only after a
            // successful parse.
            byte lsrv_index = 0;

            // An exactly empty box sends the start command with no service index; any other text
            // must parse as a byte.
            if (string.Empty == textBoxStephano1BLEPeripheralServiceIndex.Text)
            {
                // Null tells the command builder to omit the service index.
                srv_index = null;
            }
            else
            {
                //validate service index
                if (!byte.TryParse(textBoxStephano1BLEPeripheralServiceIndex.Text, out lsrv_index))
                {
                    // Peripheral service indexes here are bytes, 0 to 255, a narrower range than
                    // the UInt16 used by the notify and set handlers on the same box.
                    outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                    //exit from here
                    return;
                }

                // The index is assigned only after a successful parse, replacing the default of 0.
                srv_index = lsrv_index;
            }

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLE_Peripheral_ServiceStart(srv_index);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for BLE Stop service
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPeripheralServiceStop_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;


            //used to hold service index
            byte? srv_index = 0;

            // This holds the parse result so that srv_index becomes a number only after a
            // successful parse.
            byte lsrv_index = 0;

            // An exactly empty box sends the stop command with no service index.
            if (string.Empty == textBoxStephano1BLEPeripheralServiceIndex.Text)
            {
                // Null tells the command builder to omit the service index.
                srv_index = null;
            }
            else
            {
                //validate service index
                if (!byte.TryParse(textBoxStephano1BLEPeripheralServiceIndex.Text, out lsrv_index))
                {
                    // The value must be a byte, 0 to 255, or nothing is sent.
                    outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                    //exit from here
                    return;
                }

                // The index is assigned only after a successful parse.
                srv_index = lsrv_index;
            }

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLE_Peripheral_ServiceStop(srv_index);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for discover services
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPeripheralDiscoverService_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLE_Peripheral_DiscoverServices();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for discover characteristics
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPeripheralDiscoverChars_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLE_Peripheral_DiscoverCharacteristics();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }




        /// <summary>
        /// Stephano_1 event handler for peripheral notify client button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void buttonStephano1BLEPeripheralNotifyClient_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //used to hold packet interval
            int interval = 0;

            //holds connection ID
            byte ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPeripheralConnectionID.Text, out ID))
            {
                // The connection ID comes from the peripheral box, not the central one used by the
                // write handler.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds service index
            UInt16 srv_index = 0;

            //validate service index
            if (!UInt16.TryParse(textBoxStephano1BLEPeripheralServiceIndex.Text, out srv_index))
            {
                // This reads the same service box as start and stop, but accepts the wider UInt16
                // range, 0 to 65535.
                outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //holds characteristic index
            UInt16 char_index = 0;

            //validate characteristic index
            if (!UInt16.TryParse(textBoxStephano1BLEPeripheralCharIndex.Text, out char_index))
            {
                // The characteristic index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid characteristic index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }



            //fetch content of main form fields
            List<byte[]> Payload = new List<byte[]>();


            // This fills the interval and payload list; on false the handler ends without sending.
            if (!DataTransmission_GetFieldContent(ref interval, ref Payload))
            {
                //exit from here
                return;
            }

            //validate packet length
            if ((Payload[0].Length < stephano1Obj.MIN_PAYLOAD_LENGTH) || (Payload[0].Length > stephano1Obj.MAX_PAYLOAD_LENGTH))
            {
                // Only the first payload's length is checked; every notify command announces that
                // length.
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //validate packet count and user sleep interval
            if ((Payload.Count() < 1) || (Payload.Count() > 1000))
            {
                // Between 1 and 1000 payloads are accepted.
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //validate packet interval
            if ((interval < 0) || (interval > 60000))
            {
                // The interval is in milliseconds, from 0 to 60000.
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            // Same pattern as the write-characteristic handler: a command announcing the length, a
            // wait of up to 5000 ms for the prompt, and the raw payload sent only if the prompt
            // arrived.
            await Task.Run(() =>
            {
                //used to meaure time spend
                Stopwatch sw = new Stopwatch();


                //all validation passed

                //set cursor to busy
                WaitCursorSet(true);

                //loop to the number of iterations
                for (int i = 1; i <= Payload.Count(); i++)
                {
                    //restart stop watch
                    sw.Restart();

                    //*********transmit command*********
                    //get transmit command packet
                    outputPacket = stephano1Obj.getCmdBLE_Peripheral_NotifyClient(ID, srv_index, char_index, (UInt16)Payload[0].Length);

                    //enqueue the packet to the queue to be posted to mouse message
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));


                    //variable for 2nd response (if any)
                    packet responsePacket = new packet(packet.Cmd_Format_t.Invalid, string.Empty);

                    //transmit the command
                    transmitPacket(outputPacket, 5000, new byte[] { 62, 13, 10 }, ref responsePacket, false);

                    //flush any received messages
                    FlushMouseMessages();

                    //check if received message is prompt ">"
                    if (">" == responsePacket.getString().Replace("\r", "").Replace("\n", ""))
                    {
                        //set packet to null
                        responsePacket = null;

                        //================Now proceed with data transmission================
                        //enqueue the packet to the queue to be posted to mouse message
                        packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)Payload[0].Length, Payload[i - 1], "Transparent data"), MessageType.sent, DateTime.Now));

                        //transmit the command
                        transmitPacket(Payload[i - 1], 5000, null, ref responsePacket, false);
                        //================Now proceed with data transmission================
                    }

                    //stop stop watch
                    sw.Stop();

                    //sleep for a while
                    if (Payload.Count() != i)
                    {
                        // The pause is the interval minus the round's elapsed time, clamped at
                        // zero (interval 200 ms, round 50 ms, sleep 150 ms). The last round is not
                        // followed by a pause.
                        Thread.Sleep(Math.Max(interval - (int)sw.ElapsedMilliseconds, 0));

                    }
                }

                //flush any received messages
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Stephano_1 event handler for peripheral indicate client button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void buttonStephano1BLEPeripheralIndicateClient_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //used to hold packet interval
            int interval = 0;

            //holds connection ID
            byte ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPeripheralConnectionID.Text, out ID))
            {
                // The connection ID must be a byte, 0 to 255.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds service index
            UInt16 srv_index = 0;

            //validate service index
            if (!UInt16.TryParse(textBoxStephano1BLEPeripheralServiceIndex.Text, out srv_index))
            {
                // The service index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //holds characteristic index
            UInt16 char_index = 0;

            //validate characteristic index
            if (!UInt16.TryParse(textBoxStephano1BLEPeripheralCharIndex.Text, out char_index))
            {
                // The characteristic index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid characteristic index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }



            //fetch content of main form fields
            List<byte[]> Payload = new List<byte[]>();


            // This fills the interval and payloads; on false the handler returns without sending.
            if (!DataTransmission_GetFieldContent(ref interval, ref Payload))
            {
                //exit from here
                return;
            }

            //validate packet length
            if ((Payload[0].Length < stephano1Obj.MIN_PAYLOAD_LENGTH) || (Payload[0].Length > stephano1Obj.MAX_PAYLOAD_LENGTH))
            {
                // Only the first payload's length is checked; each indicate command announces it.
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //validate packet count and user sleep interval
            if ((Payload.Count() < 1) || (Payload.Count() > 1000))
            {
                // Between 1 and 1000 payloads are accepted.
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //validate packet interval
            if ((interval < 0) || (interval > 60000))
            {
                // The interval is in milliseconds, from 0 to 60000.
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            // Same command, prompt, then payload sequence as the notify handler, built with the
            // indicate command instead.
            await Task.Run(() =>
            {
                //used to meaure time spend
                Stopwatch sw = new Stopwatch();


                //all validation passed

                //set cursor to busy
                WaitCursorSet(true);

                //loop to the number of iterations
                for (int i = 1; i <= Payload.Count(); i++)
                {
                    //restart stop watch
                    sw.Restart();

                    //*********transmit command*********
                    //get transmit command packet
                    outputPacket = stephano1Obj.getCmdBLE_Peripheral_IndicateClient(ID, srv_index, char_index, (UInt16)Payload[0].Length);

                    //enqueue the packet to the queue to be posted to mouse message
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));


                    //variable for 2nd response (if any)
                    packet responsePacket = new packet(packet.Cmd_Format_t.Invalid, string.Empty);

                    //transmit the command
                    transmitPacket(outputPacket, 5000, new byte[] { 62, 13, 10 }, ref responsePacket, false);

                    //flush any received messages
                    FlushMouseMessages();

                    //check if received message is prompt ">"
                    if (">" == responsePacket.getString().Replace("\r", "").Replace("\n", ""))
                    {
                        //set packet to null
                        responsePacket = null;

                        //================Now proceed with data transmission================
                        //enqueue the packet to the queue to be posted to mouse message
                        packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)Payload[0].Length, Payload[i - 1], "Transparent data"), MessageType.sent, DateTime.Now));

                        //transmit the command
                        transmitPacket(Payload[i - 1], 5000, null, ref responsePacket, false);
                        //================Now proceed with data transmission================
                    }

                    //stop stop watch
                    sw.Stop();

                    //sleep for a while
                    if (Payload.Count() != i)
                    {
                        // The pause is the remaining part of the interval after this round, never
                        // negative, and skipped after the final payload.
                        Thread.Sleep(Math.Max(interval - (int)sw.ElapsedMilliseconds, 0));

                    }
                }

                //flush any received messages
                FlushMouseMessages();
            });
        }

        /// <summary>
        /// Stephano_1 event handler for peripheral set characteristic button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void buttonStephano1BLEPeripheralSetChar_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //used to hold packet interval
            int interval = 0;

            //holds connection ID
            byte ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPeripheralConnectionID.Text, out ID))
            {
                // The connection ID is parsed and validated, but the set-characteristic command
                // below does not use it.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds service index
            UInt16 srv_index = 0;

            //validate service index
            if (!UInt16.TryParse(textBoxStephano1BLEPeripheralServiceIndex.Text, out srv_index))
            {
                // The service index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid service index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //holds characteristic index
            UInt16 char_index = 0;

            //validate characteristic index
            if (!UInt16.TryParse(textBoxStephano1BLEPeripheralCharIndex.Text, out char_index))
            {
                // The characteristic index must fit UInt16, 0 to 65535.
                outputMessage("Enter valid characteristic index", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //holds descriptor index
            UInt16? desc_index = 0;

            // This holds the parse result so the nullable descriptor index is set only on success.
            UInt16 ndesc_index = 0;

            // An exactly empty descriptor box means no descriptor, and null is passed to the
            // builder.
            if (string.Empty == textBoxStephano1BLEPeripheralDescIndex.Text)
            {
                // Null tells the command builder that no descriptor index is given.
                desc_index = null;
            }
            else
            {

                //validate descriptor index
                if (!UInt16.TryParse(textBoxStephano1BLEPeripheralDescIndex.Text, out ndesc_index))
                {
                    // A non-empty descriptor box that does not parse as 0 to 65535 stops the
                    // handler.
                    outputMessage("Enter valid descriptor index", GlobalVar.MESSAGE_COLOR_WARNING);

                    //exit from here
                    return;
                }

                // The parsed descriptor index replaces the default only after a successful parse.
                desc_index = ndesc_index;
            }

            //fetch content of main form fields
            List<byte[]> Payload = new List<byte[]>();


            // This fills the interval and payloads; on false nothing is sent.
            if (!DataTransmission_GetFieldContent(ref interval, ref Payload))
            {
                //exit from here
                return;
            }

            //validate packet length
            if ((Payload[0].Length < stephano1Obj.MIN_PAYLOAD_LENGTH) || (Payload[0].Length > stephano1Obj.MAX_PAYLOAD_LENGTH))
            {
                // Only the first payload's length is checked against the module limits.
                outputMessage("Enter valid packet length", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }


            //validate packet count and user sleep interval
            if ((Payload.Count() < 1) || (Payload.Count() > 1000))
            {
                // Between 1 and 1000 payloads are accepted.
                outputMessage("Packet count can be between 1 and 1000", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //validate packet interval
            if ((interval < 0) || (interval > 60000))
            {
                // The interval is in milliseconds, from 0 to 60000.
                outputMessage("Packet interval can be between 0 and 60000 ms", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            // Same command, prompt, then payload sequence. The set-characteristic command takes no
            // connection ID, although one is still parsed above.
            await Task.Run(() =>
            {
                //used to meaure time spend
                Stopwatch sw = new Stopwatch();


                //all validation passed

                //set cursor to busy
                WaitCursorSet(true);

                //loop to the number of iterations
                for (int i = 1; i <= Payload.Count(); i++)
                {
                    //restart stop watch
                    sw.Restart();

                    //*********transmit command*********
                    //get transmit command packet
                    outputPacket = stephano1Obj.getCmdBLE_Peripheral_SetCharacteristic(srv_index, char_index, desc_index, (UInt16)Payload[0].Length);

                    //enqueue the packet to the queue to be posted to mouse message
                    packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));


                    //variable for 2nd response (if any)
                    packet responsePacket = new packet(packet.Cmd_Format_t.Invalid, string.Empty);

                    //transmit the command
                    transmitPacket(outputPacket, 5000, new byte[] { 62, 13, 10 }, ref responsePacket, false);

                    //flush any received messages
                    FlushMouseMessages();

                    //check if received message is prompt ">"
                    if (">" == responsePacket.getString().Replace("\r", "").Replace("\n", ""))
                    {
                        //set packet to null
                        responsePacket = null;

                        //================Now proceed with data transmission================
                        //enqueue the packet to the queue to be posted to mouse message
                        packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(new packet(packet.Cmd_Format_t.Transparent, (UInt16)Payload[0].Length, Payload[i - 1], "Transparent data"), MessageType.sent, DateTime.Now));

                        //transmit the command
                        transmitPacket(Payload[i - 1], 5000, null, ref responsePacket, false);
                        //================Now proceed with data transmission================
                    }

                    //stop stop watch
                    sw.Stop();

                    //sleep for a while
                    if (Payload.Count() != i)
                    {
                        // The pause is the interval less the elapsed round time, clamped at zero,
                        // and none follows the last payload.
                        Thread.Sleep(Math.Max(interval - (int)sw.ElapsedMilliseconds, 0));

                    }
                }

                //flush any received messages
                FlushMouseMessages();
            });
        }

        //------------ Pairing

        /// <summary>
        /// Stephano_1 event handler for get pairing encryption params button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingGetParams_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLEGet_Pairing_EncryptionParams();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for set pairing encryption params button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingSetParams_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //holds parameter value
            byte init_key = 0;

            //validate init key
            if (!byte.TryParse(textBoxStephano1BLEPairingInitkey.Text, out init_key))
            {
                // The init key must parse as a byte, 0 to 255.
                outputMessage("Enter valid init key", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //holds parameter value
            byte rsp_key = 0;

            //validate rsp key
            if (!byte.TryParse(textBoxStephano1BLEPairingRspkey.Text, out rsp_key))
            {
                // The rsp key must parse as a byte, 0 to 255. Both keys are checked before the
                // combo box values are read.
                outputMessage("Enter valid rsp key", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //generate packet
            outputPacket = stephano1Obj.getCmdBLESet_Pairing_EncryptionParams((byte)(stephano_1.BLE_pair_auth_request)comboBoxStephano1BLEPairingAuthrequest.SelectedItem, (byte)comboBoxStephano1BLEPairingIOCapabilities.SelectedIndex, (byte)(int)comboBoxStephano1BLEPairingKeysize.SelectedItem, init_key, rsp_key, (byte)comboBoxStephano1BLEPairingAuthOption.SelectedIndex);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for pairing encrypt button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingEncrypt_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            // Pairing commands take the connection ID from the pairing tab's own box, as a byte
            // from 0 to 255.
            byte connection_ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPairingConnectionID.Text, out connection_ID))
            {
                // No encrypt command is sent unless the connection ID parses.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //generate packet
            outputPacket = stephano1Obj.getCmdBLE_Pairing_Encrypt(connection_ID, (byte)comboBoxStephano1BLEPairingEncrypt.SelectedIndex);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for pairing respond button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingRespond_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            // The connection ID is a byte, 0 to 255, read from the pairing box.
            byte connection_ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPairingConnectionID.Text, out connection_ID))
            {
                // No respond command is sent unless the connection ID parses.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //generate packet
            outputPacket = stephano1Obj.getCmdBLE_Pairing_Respond(connection_ID, (byte)comboBoxStephano1BLEPairingRespond.SelectedIndex);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for pairing confirm button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingConfirm_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            // The connection ID is a byte, 0 to 255, read from the pairing box.
            byte connection_ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPairingConnectionID.Text, out connection_ID))
            {
                // No confirm command is sent unless the connection ID parses.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //generate packet
            outputPacket = stephano1Obj.getCmdBLE_Pairing_Confirm(connection_ID, (byte)comboBoxStephano1BLEPairingConfirm.SelectedIndex);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for pairing reply key button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingReplyKey_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            // The connection ID is a byte, 0 to 255. The reply key text is passed on unchecked to
            // the builder.
            byte connection_ID = 0;

            //validate connection ID
            if (!byte.TryParse(textBoxStephano1BLEPairingConnectionID.Text, out connection_ID))
            {
                // No reply-key command is sent unless the connection ID parses.
                outputMessage("Enter valid connection ID", GlobalVar.MESSAGE_COLOR_WARNING);

                //exit from here
                return;
            }

            //generate packet
            outputPacket = stephano1Obj.getCmdBLE_Pairing_ReplyKey(connection_ID, textBoxStephano1BLEPairingReplykey.Text);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for get bonds button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingGetBonds_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //generate packet
            outputPacket = stephano1Obj.getCmdBLE_Pairing_GetBondedDevices();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for clear bonds button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingClearBonds_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            // This holds the parsed bond ID, used only when the box is not empty.
            byte bond_ID = 0;

            //create packet to remove all bonds
            if (String.IsNullOrEmpty(textBoxStephano1BLEPairingBondID.Text))
            {
                // An empty bond ID box clears every bond rather than a single one.
                outputPacket = stephano1Obj.getCmdBLE_Pairing_ClearAllBondedDevices();
            }
            else
            {
                //validate bond ID
                if (!byte.TryParse(textBoxStephano1BLEPairingBondID.Text, out bond_ID))
                {
                    // A non-empty bond ID must parse as a byte, 0 to 255, or nothing is cleared.
                    outputMessage("Enter valid bond ID", GlobalVar.MESSAGE_COLOR_WARNING);

                    //exit from here
                    return;
                }

                //get clear specific bond packet
                outputPacket = stephano1Obj.getCmdBLE_Pairing_ClearBondedDevice(bond_ID);
            }

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for set pairing key button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingSetKey_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //generate packet
            outputPacket = stephano1Obj.getCmdBLESet_Pairing_Key(textBoxStephano1BLEPairingKey.Text);

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for get pairing key button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLEPairingGetKey_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //generate packet
            outputPacket = stephano1Obj.getCmdBLEGet_Pairing_Key();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        /// <summary>
        /// Stephano_1 event handler for get translink interval button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStephano1BLESPPGetTranslinkInterval_Click(object sender, EventArgs e)
        {
            //create output packet
            packet outputPacket = null;

            //*********transmit command*********
            //get transmit command packet
            outputPacket = stephano1Obj.getCmdBLEGet_SavelinkInterval();

            //enqueue the packet to the queue to be posted to mouse message
            packetstoprint.Enqueue(new Tuple<packet, MessageType, DateTime>(outputPacket, MessageType.sent, DateTime.Now));

            //variable for 2nd response (if any)
            packet responsePacket = null;

            //transmit the command
            transmitPacket(outputPacket, stephano1Obj.TIME_OUT_MS, ref responsePacket);

            //flush any received messages
            FlushMouseMessages();
        }

        #endregion
    }
}
