/*
 * Drives FTDI USB-serial chips through the FTD2XX_NET driver wrapper behind the
 * COMPort_Interface_t contract. Open runs the requested settings through the private Set* helpers,
 * which store them in fields. It then walks the connected devices by index, configures the one
 * whose COM name matches, registers an auto-reset event for received characters and starts a
 * background thread. That thread loops in doSerialRx: it blocks in Wait on the event while nothing
 * is pending, reads all available bytes and hands each chunk to the caller's callback. Close drops
 * the device and signals the event, so the thread finds the port closed and leaves its loop.
 * SetCBUSBitBangoutput separately forces the four CBUS pins to I/O mode in the EEPROM if needed,
 * then drives them in CBUS bit-bang mode.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace utilities_csharp.COMPort
{
    // FTDI_SDK_ref: https://www.ftdichip.com/Support/SoftwareExamples/CDM/DLL/ftd2xx.pdf
    // FTDI-Chip_manual: https://ftdichip.com/wp-content/uploads/2020/08/DS_FT232R.pdf
    
    // is based on https://www.ftdichip.com/Support/SoftwareExamples/FTD2XX_NET.html
    // instead of SerialPort: https://learn.microsoft.com/en-us/dotnet/api/system.io.ports.serialport?view=dotnet-plat-ext-7.0
    // SerialPort uses the FTDI drivers too but is using Baudrates in RS232 standard, where FTDI drivers offer the "real" Baudrate

    /// <summary>
    /// FTDI Chip API
    /// </summary>
    internal class COMPort_FTDI : COMPort_Interface_t
    {
        // CBUS I/O mode values of the EEPROM
        const byte CBUS_IOMODE_232R = 10;
        /// <summary>
        /// Counterpart of CBUS_IOMODE_232R for X-series chips; the EEPROM code compares and writes
        /// one or the other depending on the device type reported by the driver.
        /// </summary>
        const byte CBUS_IOMODE_XSERIES = 8;

        /// <summary>
        /// Raw value handed to SetDataCharacteristics in Open; SetDatabit only ever stores 7 or 8
        /// here.
        /// </summary>
        byte databit = 8;
        /// <summary>
        /// Parity, stopbit and flowControl hold the raw numbers that Open passes to the driver;
        /// they start at 0 until the Set* helpers run.
        /// </summary>
        byte parity;
        byte stopbit;
        /// <summary>
        /// Default used only if Open is never called; Open overwrites it with init.baudrate before
        /// any device is touched.
        /// </summary>
        uint baudrate = 115200;
        /// <summary>
        /// A ushort because the driver's SetFlowControl takes that type; only 0 or 256 are ever
        /// stored.
        /// </summary>
        ushort flowControl;

        /// <summary>
        /// Last driver status, shared by every method; each call overwrites it, so it only says
        /// something right after the call that set it.
        /// </summary>
        FTD2XX_NET.FTDI.FT_STATUS ftStatus;
        /// <summary>
        /// The configured device; it is non-null only after a successful Open and is reset to null
        /// by Close. IsOpen, the flush, write, pin and read helpers all go through it.
        /// </summary>
        FTD2XX_NET.FTDI openSerialDevice;

        /// <summary>
        /// Auto-reset event the driver signals when characters arrive. It is created in Open,
        /// waited on in Wait and set and disposed in Close.
        /// </summary>
        EventWaitHandle FTDI_eventhandle;
        /// <summary>
        /// True only while the receive thread is inside WaitOne; Wait checks it so it never enters
        /// a second wait. Close clears it.
        /// </summary>
        bool uartRxThread_iswaiting;

        /// <summary>
        /// Background thread running doSerialRx. Close only drops this reference; the thread itself
        /// ends when it next sees IsOpen return false.
        /// </summary>
        Thread uartRxThread;
        /// <summary>
        /// Caller's handler for received bytes, called from the receive thread with each chunk; its
        /// bool result is not used.
        /// </summary>
        Func<byte[], bool> processRxBytesfunc;
        /// <summary>
        /// Extra sleep in milliseconds after the event wakes the receive thread. Bytes that arrive
        /// during this delay are read in the same chunk; 0 skips it.
        /// </summary>
        int wait_after_sleep_ms;

        /// <summary>
        /// Convert standard baud rates to the FTDI standard variant.
        /// </summary>
        /// <param name="br">RS232 baudrate</param>
        /// <returns></returns>
        COMPort_Interface_Errors SetBaudrate(uint br)
        {
            // Any value is accepted and this never fails; whether the rate is usable is only found
            // out when the driver's SetBaudRate runs in Open.
            baudrate = br;
            return COMPort_Interface_Errors.OK;
        }

        /// <summary>
        /// Convert standard bit to the FTDI standard variant
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetDatabit(COMPort_Interface_DataBits value)
        {
            // Only seven or eight data bits are supported; any other enum value resets to 8 and
            // reports Error, which makes Open stop with "Data bits not ok".
            switch (value)
            {
                case COMPort_Interface_DataBits.Seven:
                    databit = 7;
                    break;
                case COMPort_Interface_DataBits.Eight:
                    databit = 8;
                    break;
                default:
                    databit = 8;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }

        /// <summary>
        /// Convert StopBits bit to the FTDI standard variant
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetStopbit(COMPort_Interface_StopBits value)
        {
            // Only One and Two are mapped, to 0 and 2. Any other value, such as OnePointFive or
            // None, falls to default, stores 0 and makes Open fail with "Stop bits not ok".
            switch (value)
            {
                case COMPort_Interface_StopBits.One:
                    stopbit = 0;
                    break;
                case COMPort_Interface_StopBits.Two:
                    stopbit = 2;
                    break;
                default:
                    stopbit = 0;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }

        /// <summary>
        /// Convert Parity bit to the FTDI standard variant
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetParity(COMPort_Interface_Parity value)
        {
            // None, Odd and Even map to 0, 1 and 2. Other parity modes hit default, store 0 and
            // return Error.
            switch (value)
            {
                case COMPort_Interface_Parity.Odd:
                    parity = 1;
                    break;
                case COMPort_Interface_Parity.Even:
                    parity = 2;
                    break;
                case COMPort_Interface_Parity.None:
                    parity = 0;
                    break;
                default:
                    parity = 0;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }

        // https://ftdichip.com/wp-content/uploads/2020/08/DS_FT232R.pdf using hw flowcontrol requires just a few chips
        // COMPort_Interface_FlowControl.None is hardcoded as 0x0
        /// <summary>
        /// Convert Flow control bits 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetFlowControl(COMPort_Interface_FlowControl value)
        {
            switch (value)
            {
                case COMPort_Interface_FlowControl.None:
                    flowControl = 0;
                    break;
                case COMPort_Interface_FlowControl.RTS_CTS:
                    // 256 is the value passed to the driver's SetFlowControl for RTS/CTS; None
                    // passes 0. Any other enum value returns Error.
                    flowControl = 256;
                    break;
                default:
                    flowControl = 0;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }

        /// This function finds all of the bus devices attached to the host pc.

        /// <summary>
        /// Get all connected FTDI Chips and return them as list
        /// </summary>
        /// <returns></returns>
        public List<string> GetComPorts()
        {
            // A fresh driver object used only for this scan; it is closed after each index, so it
            // never stays attached to a device.
            FTD2XX_NET.FTDI serialport = new FTD2XX_NET.FTDI();

            uint deviceCount = 0;
            List<string> ports = new List<string>();

            // make SURE that no device aqui runs!
            // get count of connected devices
            ftStatus = serialport.GetNumberOfDevices(ref deviceCount);
            // If the count cannot be read, or no device is connected, the loop does not run and an
            // empty list is returned.
            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                for (uint i = 0; i < deviceCount; i++)
                {
                    // Open device by its index in our list
                    ftStatus = serialport.OpenByIndex(i);
                    // A device that cannot be opened, or whose COM name cannot be read, is left
                    // out of the list; Close is still called for every index.
                    if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        string comPort = string.Empty;
                        ftStatus = serialport.GetCOMPort(out comPort);
                        if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                        {
                            ports.Add(comPort);
                        }
                    }

                    // Nicht die serialport variable nutzen um COM Port nicht zu blockieren!
                    ftStatus = serialport.Close();
                }
            }
            // Names come back in device-index order, one per device that opened and reported a COM
            // name.
            return ports;
        }

        /// <summary>
        /// Open the selected COM port
        /// </summary>
        /// <param name="init"></param>
        /// <param name="selectedComPort"></param>
        /// <param name="processRxBytesfunc"></param>
        /// <param name="wait_after_sleep_ms"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors Open(COMPort_init_t init, string selectedComPort, Func<byte[], bool> processRxBytesfunc, int wait_after_sleep_ms, out string status)
        {
            // weist die Variablen zu
            if (SetBaudrate(init.baudrate) != COMPort_Interface_Errors.OK)
            {
                // Each failed check returns at once with its own status text, before any device is
                // enumerated or opened.
                status = "Baud rate not ok";
                return COMPort_Interface_Errors.Error;
            }
            if (SetDatabit(init.dataBits) != COMPort_Interface_Errors.OK)
            {
                status = "Data bits not ok";
                return COMPort_Interface_Errors.Error;
            }
            if (SetStopbit(init.stopBits) != COMPort_Interface_Errors.OK)
            {
                status = "Stop bits not ok";
                return COMPort_Interface_Errors.Error;
            }
            if (SetParity(init.parity) != COMPort_Interface_Errors.OK)
            {
                status = "Parity not ok";
                return COMPort_Interface_Errors.Error;
            }
            if (SetFlowControl(init.flowcontrol) != COMPort_Interface_Errors.OK)
            {
                status = "Flow control not ok";
                return COMPort_Interface_Errors.Error;
            }

            // Konfiguriert COM Port
            uint deviceCount = 0;

            // wird zwar beim Erstellen schon deklariert, kann aber wohl eine Referenz auf einen alten Datenblock halten
            FTD2XX_NET.FTDI serialport = new FTD2XX_NET.FTDI();

            // make SURE that no device aqui runs!
            // get count of connected devices
            ftStatus = serialport.GetNumberOfDevices(ref deviceCount);
            // The device search mirrors GetComPorts: open by index, read the COM name, and keep
            // the handle open only for the matching device.
            if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                for (uint i = 0; i < deviceCount; i++)
                {
                    // Open device by its index in our list
                    ftStatus = serialport.OpenByIndex(i);
                    if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        string comPort = string.Empty;
                        // The name returned here is compared with selectedComPort by exact string
                        // equality, so it must match the form GetComPorts returns.
                        ftStatus = serialport.GetCOMPort(out comPort);
                        // Der Port wird als COMxxx angezeigt.

                        // Ausgewählter COM port?
                        if (comPort == selectedComPort)
                        {
                            // The settings go to the driver in a fixed order: baud rate, then data
                            // characteristics, then flow control. The first failure closes the
                            // device and returns a specific status; the remaining indices are not
                            // tried.
                            ftStatus = serialport.SetBaudRate(baudrate);
                            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                ftStatus = serialport.Close();
                                status = "Cannot set baud rate";
                                return COMPort_Interface_Errors.Error;
                            }
                            // Set data characteristics - Data bits, Stop bits, Parity
                            ftStatus = serialport.SetDataCharacteristics(databit, stopbit, parity);
                            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                ftStatus = serialport.Close();
                                status = "Cannot set data characteristics";
                                return COMPort_Interface_Errors.Error;
                            }
                            // Set flow control - set RTS/CTS flow control
                            ftStatus = serialport.SetFlowControl(flowControl, 0, 0);
                            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                ftStatus = serialport.Close();
                                status = "Cannot set flow control";
                                return COMPort_Interface_Errors.Error;
                            }

                            // Created unsignalled and auto-reset, so each Set releases exactly one
                            // WaitOne. A signal that arrives while the thread is busy reading
                            // stays set until the next wait.
                            FTDI_eventhandle = new EventWaitHandle(false, EventResetMode.AutoReset);
                            // Registers the event for received characters only. Without this, Wait
                            // would block until Close signals the event.
                            ftStatus = serialport.SetEventNotification(FTD2XX_NET.FTDI.FT_EVENTS.FT_EVENT_RXCHAR, FTDI_eventhandle);
                            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                ftStatus = serialport.Close();
                                status = "Cannot notify for RX events";
                                return COMPort_Interface_Errors.Error;
                            }

                            // setze globale Variablen
                            this.wait_after_sleep_ms = wait_after_sleep_ms;
                            // notwendig um die Daten weiterzugeben
                            this.processRxBytesfunc = processRxBytesfunc;

                            // The callback fields are assigned before the thread starts so the
                            // thread never sees them unset. The thread starts before
                            // openSerialDevice is assigned, which is why doSerialRx first polls
                            // IsOpen until the device field is filled.
                            uartRxThread = new Thread(doSerialRx) { IsBackground = true, Name = "UART Receive Thread", Priority = ThreadPriority.Highest };
                            uartRxThread.Start();

                            // The device stays open here. This is the only path where the handle
                            // outlives Open; every other path closes it.
                            openSerialDevice = serialport;

                            status = "Success";
                            return COMPort_Interface_Errors.OK;
                        }

                        // Nicht die serialport variable nutzen um COM Port nicht zu blockieren!
                        ftStatus = serialport.Close();
                    }
                }
            }
            // Reached when enumeration fails, no device is connected, or no device reports the
            // requested COM name; every device opened on the way has been closed.
            status = "No device found";
            return COMPort_Interface_Errors.Error;
        }

        /// <summary>
        /// Clears rx buffer
        /// </summary>
        /// <returns></returns>
        public COMPort_Interface_Errors RX_Flush()
        {
            if (IsOpen())
            {
                // Purges the driver's receive buffer. An I/O error is reported as COM_is_Closed,
                // any other non-OK status as plain Error.
                switch (openSerialDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX))
                {
                    case FTD2XX_NET.FTDI.FT_STATUS.FT_OK:
                        return COMPort_Interface_Errors.OK;
                    case FTD2XX_NET.FTDI.FT_STATUS.FT_IO_ERROR:
                        return COMPort_Interface_Errors.COM_is_Closed;
                    default:
                        return COMPort_Interface_Errors.Error;
                }
            }
            return COMPort_Interface_Errors.COM_is_Closed;

        }

        /// <summary>
        /// Clears tx buffer
        /// </summary>
        /// <returns></returns>
        public COMPort_Interface_Errors TX_Flush()
        {
            if (IsOpen())
            {
                switch (openSerialDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX))
                {
                    case FTD2XX_NET.FTDI.FT_STATUS.FT_OK:
                        return COMPort_Interface_Errors.OK;
                    case FTD2XX_NET.FTDI.FT_STATUS.FT_IO_ERROR:
                        return COMPort_Interface_Errors.COM_is_Closed;
                    default:
                        return COMPort_Interface_Errors.Error;
                }
            }
            return COMPort_Interface_Errors.COM_is_Closed;

        }

        /// <summary>
        /// Sent bytes over port
        /// </summary>
        /// <param name="toSend"></param>
        /// <param name="length"></param>
        /// <param name="sent"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors WriteBytes(byte[] toSend, int length, out int sent)
        {
            if (IsOpen())
            {
                uint bytesWritten = 0;
                // length is cast to uint without a check, so it must not be negative or exceed the
                // array length. sent carries the driver's bytesWritten, which can be less than
                // length even when the status is OK.
                switch (openSerialDevice.Write(toSend, (uint)length, ref bytesWritten))
                {
                    case FTD2XX_NET.FTDI.FT_STATUS.FT_OK:
                        sent = (int)bytesWritten;
                        return COMPort_Interface_Errors.OK;
                    case FTD2XX_NET.FTDI.FT_STATUS.FT_IO_ERROR:
                        sent = 0;
                        return COMPort_Interface_Errors.COM_is_Closed;
                    default:
                        sent = 0;
                        return COMPort_Interface_Errors.Error;
                }
            }
            sent = 0;
            return COMPort_Interface_Errors.COM_is_Closed;
        }


        /// <summary>
        /// Physical readout code
        /// </summary>
        /// <param name="array"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        int readByteArray(byte[] array, int offset, int count)
        {

            // Always reads into the start of array; offset is ignored. On a failed read 0 is
            // returned.
            uint readed = 0; // does not support passing an offset
            if (openSerialDevice.Read(array, (uint)count, ref readed) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
            {
                readed = 0;
                array = new byte[0];
            }

            return (int)readed;
        }

        /// <summary>
        /// Wrapper code for reading
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        bool ReadBytes(ref byte[] arr)
        {
            // Reads exactly the count the driver reports as available at this moment. Example:
            // with 12 bytes waiting, a new 12-byte array is filled, and true is returned only if
            // all 12 arrive.
            int bytelen = GetBytesToRead();
            if (bytelen > 0)
            {
                // A new array for every chunk, so the callback may keep the array it is given; the
                // ref parameter only passes it back to doSerialRx.
                arr = new byte[bytelen];
                int check = readByteArray(arr, 0, bytelen);
                if (bytelen == check)
                { return true; }
                else
                { return false; }
            }

            // No bytes pending: arr keeps its previous value and false is returned, so doSerialRx
            // does not call the callback.
            return false;
        }

        /// <summary>
        /// Get the count of bytes available at the port
        /// </summary>
        /// <returns></returns>
        int GetBytesToRead()
        {
            uint bytlen = 0;
            // The driver status is not checked; on failure bytlen stays 0, which callers treat as
            // "nothing to read".
            openSerialDevice.GetRxBytesAvailable(ref bytlen);
            return (int)bytlen;
        }


        /// <summary>
        /// Check if port ist opened
        /// </summary>
        /// <returns></returns>
        public bool IsOpen()
        {
            // Any exception, for example from a device object that is being closed on another
            // thread, reads as "not open" instead of propagating.
            try
            {
                if (openSerialDevice != null)
                {
                    return openSerialDevice.IsOpen;
                }
                return false;
            }
            catch (NullReferenceException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Close the port
        /// </summary>
        /// <returns></returns>
        public COMPort_Interface_Errors Close()
        {
            // The order matters. The event is taken into a local and the field is nulled before
            // the device is closed, so Wait cannot start a new wait on it. The local is signalled
            // only after openSerialDevice is null, so the woken thread's next IsOpen check fails.
            uartRxThread_iswaiting = false;
            if (uartRxThread != null)
            { uartRxThread = null; }

            processRxBytesfunc = null;
            EventWaitHandle rxEvent = FTDI_eventhandle;
            FTDI_eventhandle = null;

            if (openSerialDevice != null)
            {
                openSerialDevice.Close();
                openSerialDevice = null;
            }
            // Wake a receive thread blocked in Wait so it sees the closed port and exits.
            if (rxEvent != null)
            {
                // If the thread is blocked in WaitOne it wakes here. Its next GetBytesToRead or
                // callback call may throw on the nulled fields, but doSerialRx catches that,
                // rechecks IsOpen and exits. Close always returns OK.
                rxEvent.Set();
                rxEvent.Dispose();
            }
            return COMPort_Interface_Errors.OK;
        }


        /// <summary>
        /// Set DTR pin (bit banging only possible for specific FT_DEVICES)
        /// </summary>
        /// <param name="DTR_on"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors SetDTR(bool DTR_on)
        {
            if (IsOpen())
            {
                // The driver's status for SetDTR is ignored; OK only means the port was open.
                openSerialDevice.SetDTR(DTR_on);
                return COMPort_Interface_Errors.OK;
            }
            return COMPort_Interface_Errors.COM_is_Closed;
        }

        /// <summary>
        /// Set RTS pin (bit banging only possible for specific FT_DEVICES)
        /// </summary>
        /// <param name="RTS_on"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors SetRTS(bool RTS_on)
        {
            if (IsOpen())
            {
                // As with SetDTR, OK is returned whenever the port is open, regardless of the
                // driver result.
                openSerialDevice.SetRTS(RTS_on);
                return COMPort_Interface_Errors.OK;
            }
            return COMPort_Interface_Errors.COM_is_Closed;
        }


        /// <summary>
        /// Waits for the National Instruments like thread notifier
        /// </summary>
        void Wait()
        {
            // Without an event handle, for example after Close, this returns at once, so
            // doSerialRx goes straight on to its IsOpen check.
            if (!uartRxThread_iswaiting)
            {
                if (FTDI_eventhandle != null)
                {
                    uartRxThread_iswaiting = true;
                    // Blocks until the driver signals received characters or Close sets the event.
                    // Because of auto-reset, a signal raised during the previous read makes this
                    // return immediately.
                    FTDI_eventhandle.WaitOne();

                    uartRxThread_iswaiting = false;

                    // Runs after every wake, including the one caused by Close.
                    if (wait_after_sleep_ms != 0)
                    {
                        System.Threading.Thread.Sleep(wait_after_sleep_ms);
                    }
                }
            }
        }

        /// <summary>
        /// Infinite loop that checks for fresh unhandled port data
        /// </summary>
        void doSerialRx()
        {
            byte[] arr = null;

            // Covers the gap between starting the thread and Open storing openSerialDevice,
            // polling every 100 ms.
            while (!IsOpen())
            {
                System.Threading.Thread.Sleep(100);
            }
            // The loop ends only when IsOpen returns false. Every exception inside the body is
            // swallowed, so a failing callback never stops reception.
            while (true)
            {
                if (!IsOpen())
                {
                    break;
                }

                try
                {
                    // Waiting only when nothing is buffered means data that arrived while the
                    // callback ran is read at once, without relying on a fresh event.
                    if (GetBytesToRead() == 0)
                    {
                        Wait();
                    }
                    if (ReadBytes(ref arr))
                    {
                        // Called on the receive thread. The callback must return before the next
                        // chunk is read, so chunks reach it one at a time and in arrival order.
                        processRxBytesfunc(arr);
                    }

                }
                catch (System.Threading.ThreadAbortException)
                { }
                catch (Exception)
                { }
            }
        }


        public COMPort_Interface_Errors SetCBUSBitBangoutput(string[] CBUS_level, out string status)
        {

            // One to four entries, one per CBUS pin: index 0 is CBUS0, index 3 is CBUS3.
            if (CBUS_level.Length > 4 || CBUS_level.Length == 0)
            {
                status = "CBUS Nummer ist ungültig\r\n";
                return COMPort_Interface_Errors.Error;
            }

            // Überprüfung ob Eingabe im gültigen Bereich ist
            for (int i = 0; i < CBUS_level.Length; i++)
            {
                // "0" drives the pin low, "1" drives it high and an empty string leaves the pin's
                // current state bit unchanged. Anything else is rejected before the device is
                // touched.
                if (CBUS_level[i] != "0" && CBUS_level[i] != "1" && CBUS_level[i] != "")
                {
                    status = "CBUS Level nicht supported\r\n";
                    return COMPort_Interface_Errors.Error;
                }
            }


            try
            {
                // falls die Einstellungen für CBUS Bitbang im EEPROM umgeschrieben wurden muss der Chip manuell neu gestartet werde, dies wird angezeigt
                bool reboot_device = false;


                //	Verify the port is open, before attempting to use it
                if (!IsOpen())
                {
                    status = "COM port not open\r\n";
                    return COMPort_Interface_Errors.Error;
                }


                FTD2XX_NET.FTDI.FT_DEVICE device_type = FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_UNKNOWN;  // dummy value

                //	Get the device type for this port
                ftStatus = openSerialDevice.GetDeviceType(ref device_type);
                // Only FT232R and X-series devices are handled below; any other type ends in "FTDI
                // Chip not supported".
                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    status = "Error when reading device type\r\n";
                    return COMPort_Interface_Errors.Error;
                }

                // Kompletter EEPROM wird in anderem Format ausgelesen. Es wird überprüft, ob die CBUS Register korrekt konfiguriert sind
                switch (device_type)
                {

                    //===================================================================================================================================================//
                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_232R:
                        {
                            // Read, compare, write only on change, then read back and verify. Each
                            // EEPROM step aborts with its own status, so a mismatch after the
                            // write is reported as "CBUS config failed".
                            FTD2XX_NET.FTDI.FT232R_EEPROM_STRUCTURE ft232REEData = new FTD2XX_NET.FTDI.FT232R_EEPROM_STRUCTURE();

                            // Read the EEPROM
                            ftStatus = openSerialDevice.ReadFT232REEPROM(ft232REEData);
                            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                status = "Failed to read the device EEPROM\r\n";
                                return COMPort_Interface_Errors.Error;
                            }

                            // CBUSx muss konfiguriert sein:
                            if (ft232REEData.Cbus0 != CBUS_IOMODE_232R)
                            {
                                // Each of the four pins is checked separately; any single mismatch
                                // sets reboot_device, and the whole structure is written once.
                                ft232REEData.Cbus0 = CBUS_IOMODE_232R;
                                reboot_device = true;
                            }
                            if (ft232REEData.Cbus1 != CBUS_IOMODE_232R)
                            {
                                ft232REEData.Cbus1 = CBUS_IOMODE_232R;
                                reboot_device = true;
                            }
                            if (ft232REEData.Cbus2 != CBUS_IOMODE_232R)
                            {
                                ft232REEData.Cbus2 = CBUS_IOMODE_232R;
                                reboot_device = true;
                            }
                            if (ft232REEData.Cbus3 != CBUS_IOMODE_232R)
                            {
                                ft232REEData.Cbus3 = CBUS_IOMODE_232R;
                                reboot_device = true;
                            }

                            // Write the EEPROM
                            if (reboot_device)
                            {
                                // Skipped when all four pins already have the I/O mode, so
                                // repeated calls do not rewrite the EEPROM.
                                ftStatus = openSerialDevice.WriteFT232REEPROM(ft232REEData);
                                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    status = "Error writing to EEPROM\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }

                                // check
                                FTD2XX_NET.FTDI.FT232R_EEPROM_STRUCTURE check_ft232REEData = new FTD2XX_NET.FTDI.FT232R_EEPROM_STRUCTURE();

                                // Read the EEPROM
                                ftStatus = openSerialDevice.ReadFT232REEPROM(check_ft232REEData);
                                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    status = "Error reading from EEPROM\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ft232REEData.Cbus0 != CBUS_IOMODE_232R)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ft232REEData.Cbus1 != CBUS_IOMODE_232R)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ft232REEData.Cbus2 != CBUS_IOMODE_232R)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ft232REEData.Cbus3 != CBUS_IOMODE_232R)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                //Trigger a reset to make changes occur
                                ftStatus = openSerialDevice.ResetDevice();
                                // After a successful reset the method goes on to set the pins on
                                // the same device handle.
                                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    status = "Reset device failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                            }
                        }
                        // Leaves the switch only when the EEPROM already holds the I/O mode for
                        // all four pins, or after a verified write and a reset.
                        break;

                    //===================================================================================================================================================//
                    case FTD2XX_NET.FTDI.FT_DEVICE.FT_DEVICE_X_SERIES:
                        {
                            // Same sequence as the FT232R branch, using the X-series structure and
                            // CBUS_IOMODE_XSERIES.
                            FTD2XX_NET.FTDI.FT_XSERIES_EEPROM_STRUCTURE ftXEEData = new FTD2XX_NET.FTDI.FT_XSERIES_EEPROM_STRUCTURE();

                            // Read the EEPROM
                            ftStatus = openSerialDevice.ReadXSeriesEEPROM(ftXEEData);
                            if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                status = "Failed to read the device EEPROM\r\n";
                                return COMPort_Interface_Errors.Error;
                            }

                            // CBUSx muss konfiguriert sein:
                            if (ftXEEData.Cbus0 != CBUS_IOMODE_XSERIES)
                            {
                                ftXEEData.Cbus0 = CBUS_IOMODE_XSERIES;
                                reboot_device = true;
                            }
                            if (ftXEEData.Cbus1 != CBUS_IOMODE_XSERIES)
                            {
                                ftXEEData.Cbus1 = CBUS_IOMODE_XSERIES;
                                reboot_device = true;
                            }
                            if (ftXEEData.Cbus2 != CBUS_IOMODE_XSERIES)
                            {
                                ftXEEData.Cbus2 = CBUS_IOMODE_XSERIES;
                                reboot_device = true;
                            }
                            if (ftXEEData.Cbus3 != CBUS_IOMODE_XSERIES)
                            {
                                ftXEEData.Cbus3 = CBUS_IOMODE_XSERIES;
                                reboot_device = true;
                            }

                            // Write the EEPROM
                            if (reboot_device)
                            {
                                // Written only when at least one CBUS field differed from
                                // CBUS_IOMODE_XSERIES.
                                ftStatus = openSerialDevice.WriteXSeriesEEPROM(ftXEEData);
                                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    status = "Error writing to EEPROM\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }

                                // check
                                FTD2XX_NET.FTDI.FT_XSERIES_EEPROM_STRUCTURE check_ftXEEData = new FTD2XX_NET.FTDI.FT_XSERIES_EEPROM_STRUCTURE();

                                // Read the EEPROM
                                ftStatus = openSerialDevice.ReadXSeriesEEPROM(check_ftXEEData);
                                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    status = "Error reading from EEPROM\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                // Each of the four pins is verified separately against the value
                                // just written.
                                if (check_ftXEEData.Cbus0 != CBUS_IOMODE_XSERIES)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ftXEEData.Cbus1 != CBUS_IOMODE_XSERIES)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ftXEEData.Cbus2 != CBUS_IOMODE_XSERIES)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                if (check_ftXEEData.Cbus3 != CBUS_IOMODE_XSERIES)
                                {
                                    status = "CBUS config failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                                //Trigger a reset to make changes occur
                                ftStatus = openSerialDevice.ResetDevice();
                                // The reset is the last step of this branch; any failure before it
                                // returns without touching the pins.
                                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                                {
                                    status = "Reset device failed\r\n";
                                    return COMPort_Interface_Errors.Error;
                                }
                            }
                        }
                        break;
                    //===================================================================================================================================================//
                    default:
                        // Reached for every device type other than FT232R and X-series, with no
                        // EEPROM access.
                        status = "FTDI Chip not supported.\r\n";
                        return COMPort_Interface_Errors.Error;
                }


                // Jetzt wird CBUS eingestellt

                // gelesene CBUS werden gespeichert
                Byte CBUSResult = 0;

                // Speichert CBus Bits
                ftStatus = openSerialDevice.GetPinStates(ref CBUSResult);

                // check
                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    // The pin byte read here is the starting point for the per-pin edits below.
                    status = "Error reading CBUS Pin States.\r\n";
                    return COMPort_Interface_Errors.Error;
                }

                // bearbeite jeden CBUS Parameter 
                for (int i = 0; i < CBUS_level.Length; i++)
                {
                    // Bit i stands for CBUS pin i. "0" clears the bit, "1" sets it, and an empty
                    // string keeps the bit that was read. Pins beyond the array length keep their
                    // read value.
                    switch (CBUS_level[i])
                    {
                        // Ogni input soll nicht geändert werden
                        case "":
                            break;
                        // löscht bit of der an stelle i ist
                        case "0":
                            CBUSResult = (Byte)(CBUSResult & ~(1 << (i)));
                            break;
                        case "1":
                            CBUSResult = (Byte)(CBUSResult | (1 << (i)));
                            break;
                        default:
                            status = "CBUS Level not supported\r\n";
                            return COMPort_Interface_Errors.Error;
                    }
                }

                // OR with 11xx so no invalid values are in usage
                // INPUT_EN_n = 0, OUTPUT_EN_n = 1
                CBUSResult = (Byte)(CBUSResult | (240));

                // Setze das ganze
                ftStatus = openSerialDevice.SetBitMode(CBUSResult, FTD2XX_NET.FTDI.FT_BIT_MODES.FT_BIT_MODE_CBUS_BITBANG);
                // The upper four bits are all forced to 1 to make the four pins outputs (see the
                // INPUT_EN/OUTPUT_EN note). Example: pins read 0x03, levels {"0","","1"}: 0x03 &
                // ~1 = 0x02, then 0x02 | 4 = 0x06, then 0x06 | 0xF0 = 0xF6, which is passed with
                // FT_BIT_MODE_CBUS_BITBANG.
                if (ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    status = "Error setting CBUS Pin States.\r\n";
                    return COMPort_Interface_Errors.Error;
                }

                // Success status carries the same trailing CRLF as the error texts.
                status = "OK\r\n";

            }
            catch (Exception ex)
            {
                // Any driver exception is turned into Error, and its full text becomes the status.
                status = ex.ToString();
                return COMPort_Interface_Errors.Error;
            }


            // Reached only after SetBitMode succeeded; every earlier failure has already returned.
            return COMPort_Interface_Errors.OK;
        }


    }

}
