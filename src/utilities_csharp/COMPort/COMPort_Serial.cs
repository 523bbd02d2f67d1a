using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;

namespace utilities_csharp.COMPort
{
    //https://learn.microsoft.com/en-us/dotnet/api/system.io.ports.serialport?view=dotnet-plat-ext-7.0
    
    // NOTE: uses RS232 standard to set Baudrate

    /// <summary>
    /// Serial port API
    /// </summary>
    internal class COMPort_Serial : COMPort_Interface_t
    {
        int databit = 8;
        /// <summary>
        /// Line settings kept until Open builds the SerialPort from them.
        /// </summary>
        Parity parity;
        StopBits stopbit = StopBits.One;
        Handshake handshake;
        int baudrate = 115200;

        SerialPort serialport;

        /// <summary>
        /// Set only while the receive thread sleeps in Wait; the DataReceived handler interrupts
        /// the thread only while this is true.
        /// </summary>
        bool uartRxThread_iswaiting;
        Thread uartRxThread;
        Func<byte[], bool> processRxBytesfunc;
        int wait_after_sleep_ms;

        /// <summary>
        /// Stores the baud rate, fits Interface pattern
        /// </summary>
        /// <param name="br">Baudrate 9600 - 128008</param>
        /// <returns></returns>
        COMPort_Interface_Errors SetBaudrate(uint br)
        {
            baudrate = (int)br;
            return COMPort_Interface_Errors.OK;
        }

        /// <summary>
        /// Same but fits Interface pattern
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetDatabit(COMPort_Interface_DataBits value)
        {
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
        /// Same but fits Interface pattern
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetStopbit(COMPort_Interface_StopBits value)
        {
            // Unlike the FTDI variant, None and OnePointFive are accepted here; whether the port
            // supports them only shows when it is opened.
            switch (value)
            {
                case COMPort_Interface_StopBits.None:
                    stopbit = StopBits.None;
                    break;
                case COMPort_Interface_StopBits.One:
                    stopbit = StopBits.One;
                    break;
                case COMPort_Interface_StopBits.Two:
                    stopbit = StopBits.Two;
                    break;
                case COMPort_Interface_StopBits.OnePointFive:
                    stopbit = StopBits.OnePointFive;
                    break;
                default:
                    stopbit = StopBits.One;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }

        /// <summary>
        /// Same but fits Interface pattern
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetParity(COMPort_Interface_Parity value)
        {
            switch (value)
            {
                case COMPort_Interface_Parity.Odd:
                    parity = Parity.Odd;
                    break;
                case COMPort_Interface_Parity.Even:
                    parity = Parity.Even;
                    break;
                case COMPort_Interface_Parity.None:
                    parity = Parity.None;
                    break;
                default:
                    parity = Parity.None;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }


        /// <summary>
        /// Same but fits Interface pattern
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        COMPort_Interface_Errors SetFlowControl(COMPort_Interface_FlowControl value)
        {
            switch (value)
            {
                case COMPort_Interface_FlowControl.None:
                    handshake = Handshake.None;
                    break;
                case COMPort_Interface_FlowControl.RTS_CTS:
                    handshake = Handshake.RequestToSend;
                    break;
                default:
                    handshake = Handshake.None;
                    return COMPort_Interface_Errors.Error;
            }
            return COMPort_Interface_Errors.OK;
        }




        /// <summary>
        /// Get all connected serial ports and returns them as list
        /// </summary>
        /// <returns></returns>
        public List<string> GetComPorts()
        {
            // Distinct removes names the system reports more than once.
            return SerialPort.GetPortNames().Distinct().ToList();
        }

        /// <summary>
        /// Opens the port and setup all parameters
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
            { status = "Baud rate not ok"; return COMPort_Interface_Errors.Error; }
            if (SetDatabit(init.dataBits) != COMPort_Interface_Errors.OK)
            { status = "Data bits not ok"; return COMPort_Interface_Errors.Error; }
            if (SetStopbit(init.stopBits) != COMPort_Interface_Errors.OK)
            { status = "Stop bits not ok"; return COMPort_Interface_Errors.Error; }
            if (SetParity(init.parity) != COMPort_Interface_Errors.OK)
            { status = "Parity not ok"; return COMPort_Interface_Errors.Error; }
            if (SetFlowControl(init.flowcontrol) != COMPort_Interface_Errors.OK)
            { status = "Flow control not ok"; return COMPort_Interface_Errors.Error; }

            try
            {
                // Konfiguriert COM Port; settings the port rejects (stop bits None) throw here and
                // fail the open like the port itself.
                serialport = new SerialPort(selectedComPort, baudrate, parity, databit, stopbit);
                // Bytes with a parity error are passed through unchanged rather than replaced. Mono does
                // not implement this setting and throws; its ports then keep their default.
                try { serialport.ParityReplace = 0; } catch (NotImplementedException) { }
                serialport.ReadTimeout = 1000; // timeout of 1 s (maybe different than the other devcices)
                serialport.Handshake = handshake;


                if (serialport != null)
                {
                    // A port that is still open is closed before its settings are applied again.
                    if (serialport.IsOpen)
                    {
                        serialport.Close(); // schließe bevor der rest konfiguriert wird
                    }
                }

                serialport.Open();
            }
            catch
            {
                // Close also sets serialport back to null, so IsOpen reports false after a failed
                // open.
                Close();

                status = "Open COM port failed";
                return COMPort_Interface_Errors.Error;
            }

            if (serialport.IsOpen)
            {
                // setze globale Variablen
                this.wait_after_sleep_ms = wait_after_sleep_ms;
                // notwendig um die Daten weiterzugeben
                this.processRxBytesfunc = processRxBytesfunc;

                /*
                 https://learn.microsoft.com/de-de/dotnet/api/system.io.ports.serialport.datareceived?view=netframework-4.8

                 DataReceived Ereignis:
                    
                    bedeutet, dass genau 1 Byte im Buffer ist, falls nicht alle Datenpackete gelese werden, passieren Schrecklichketien

                    https://learn.microsoft.com/en-us/dotnet/api/system.io.ports.serialdatareceivedeventargs.eventtype?view=net-5.0
                    DataReceived:
                        Data has been received through a serial port represented by the SerialPort object. The SerialData enumeration defines the two possible values for the EventType property.
                        https://learn.microsoft.com/en-us/dotnet/api/system.io.ports.serialdata?view=netcore-1.1
                        The event occurs when either of the following conditions are met:
                            - If the number of bytes in the internal input buffer equals or exceeds the number specified by the ReceivedBytesThreshold property.
                            - If the end of a file (EOF) character is received.
                */

                serialport.DataReceived += new SerialDataReceivedEventHandler(Event_DataReceivedHandler_serialport);

                // Started only when the port really opened, so the thread loop never begins on a
                // closed port.
                uartRxThread = new Thread(doSerialRx) { IsBackground = true, Name = "UART Receive Thread", Priority = ThreadPriority.Highest };
                uartRxThread.Start();
            }

            status = string.Empty;
            if (!serialport.IsOpen)
            {
                return COMPort_Interface_Errors.Error;
            }
            else
            {
                return COMPort_Interface_Errors.OK;
            }
        }


        /// <summary>
        /// Clears rx buffer
        /// </summary>
        /// <returns></returns>
        public COMPort_Interface_Errors RX_Flush()
        {
            if (IsOpen())
            {
                // Discards the pending input by reading it as text.
                serialport.ReadExisting();
                return COMPort_Interface_Errors.OK;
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
                // macht angeblich nichts / nicht hilfreich
                return COMPort_Interface_Errors.OK;
            }


            return COMPort_Interface_Errors.COM_is_Closed;
        }


        /// <summary>
        /// Send bytes to serial device
        /// </summary>
        /// <param name="toSend"></param>
        /// <param name="length"></param>
        /// <param name="sent"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors WriteBytes(byte[] toSend, int length, out int sent)
        {
            if (IsOpen())
            {

                // Quelle: https://learn.microsoft.com/de-de/dotnet/standard/io/asynchronous-file-i-o
                // ermöglicht schreiben auch während daten empfangen werden!
                try
                {
                    (new Action(() =>
                    {
                        // The write is asynchronous and its I/O errors are dropped in the
                        // callback, so sent is the requested length, not bytes confirmed written.
                        serialport.BaseStream.BeginWrite(toSend, 0, length, (IAsyncResult ar) =>
                        {
                            try
                            {
                                serialport.BaseStream.EndWrite(ar);
                            }
                            catch (System.IO.IOException)
                            { }   // Während der Schreiboperation kam es zu einem E/A-Fehler.
                        }, null);

                    })).Invoke();

                    sent = length; // written
                    return COMPort_Interface_Errors.OK;
                }
                catch
                {
                    sent = 0; // nothing written
                    return COMPort_Interface_Errors.Error;
                }
            }
            sent = 0;
            return COMPort_Interface_Errors.COM_is_Closed;
        }


        /// <summary>
        /// Weird bad code (can work in some cases)
        /// </summary>
        void ReadBytes()
        {
            // At most 1024 bytes are delivered per read; more bytes wait for the next pass.
            byte[] buffer = new byte[1024];
            // The stream and the handler are taken when the read starts: Close may set the fields to
            // null before the callback runs.
            System.IO.Stream stream = serialport.BaseStream;
            Func<byte[], bool> process = processRxBytesfunc;
            using ManualResetEvent handedOn = new ManualResetEvent(false);

            (new Action(delegate ()
            {
                stream.BeginRead(buffer, 0, buffer.Length, (IAsyncResult ar) =>
                {
                    try
                    {
                        int actualLength = stream.EndRead(ar);
                        if (actualLength > 0)
                        {
                            byte[] received = new byte[actualLength];
                            Buffer.BlockCopy(buffer, 0, received, 0, actualLength);
                            process(received); // notwendig um die Daten weiterzugeben
                        }

                    }
                    catch (System.IO.IOException)
                    { }   // Während der Leseoperation kam es zu einem E/A-Fehler.
                    finally
                    {
                        handedOn.Set();
                    }
                }, null);
                // The receive thread waits until this read's bytes are handed on, so it does not start
                // a second read for the bytes this one is taking (that read would time out), and chunks
                // are handed on one at a time and in order. The read's own wait handle is set before
                // its callback runs.
                handedOn.WaitOne();

            })).Invoke();
        }

        int GetBytesToRead()
        {
            return serialport.BytesToRead;
        }


        /// <summary>
        /// Check if port is open
        /// </summary>
        /// <returns></returns>
        public bool IsOpen()
        {
            try
            {
                if (serialport != null)
                {
                    return serialport.IsOpen;
                }
                else
                {
                    return false;
                }
            }
            catch (NullReferenceException)
            {
                return false;
            }catch(Exception)
            { return false; }

        }

        /// <summary>
        /// Close port and safe redundancies
        /// </summary>
        /// <returns></returns>
        public COMPort_Interface_Errors Close()
        {
            // The receive thread is not joined; it leaves its loop once IsOpen turns false after
            // the port is closed below.
            uartRxThread_iswaiting = false;
            if (uartRxThread != null)
            { uartRxThread = null; }

            processRxBytesfunc = null;

            if (serialport != null)
            {
                // Removing a new delegate works because delegates compare equal when they name the
                // same method and target.
                serialport.DataReceived -= new SerialDataReceivedEventHandler(Event_DataReceivedHandler_serialport);

                serialport.Close();
                serialport = null;
            }
            return COMPort_Interface_Errors.OK;
        }


        /// <summary>
        /// Set DTR pin
        /// </summary>
        /// <param name="DTR_on"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors SetDTR(bool DTR_on)
        {
            if (IsOpen())
            {
                serialport.DtrEnable = DTR_on;
                return COMPort_Interface_Errors.OK;
            }
            return COMPort_Interface_Errors.COM_is_Closed;
        }

        /// <summary>
        /// Set RTS pin
        /// </summary>
        /// <param name="RTS_on"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors SetRTS(bool RTS_on)
        {
            if (IsOpen())
            {
                serialport.RtsEnable = RTS_on;
                return COMPort_Interface_Errors.OK;
            }
            return COMPort_Interface_Errors.COM_is_Closed;
        }


        /// <summary>
        /// NOTE: not implemented
        /// </summary>
        /// <param name="CBUS_level"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public COMPort_Interface_Errors SetCBUSBitBangoutput(string[] CBUS_level, out string status)
        {
            status = "Method not implemented.\r\n";
            return COMPort_Interface_Errors.Error;
        }


        /// <summary>
        /// Same as Event Wait 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Event_DataReceivedHandler_serialport(object sender, SerialDataReceivedEventArgs e)
        {
            // Only interrupts a thread that is sleeping in Wait, so an interrupt cannot land in
            // the middle of a read.
            if (uartRxThread_iswaiting)
            {
                if (uartRxThread != null)
                {
                    // Kommt ein Event innerhalb Sleep?
                    uartRxThread_iswaiting = false;
                    uartRxThread.Interrupt();
                }
            }
        }

        /// <summary>
        /// Wait here until there is fresh port data
        /// </summary>
        void Wait()
        {
            // set waiting for incomming event flag
            // flag is necessary to not interrupt after the event (there are only a few milliseconds to interrupt after event)
            // but also dnot run forever when the task name changes
            try
            {
                uartRxThread_iswaiting = true;
                // Sleeps until the DataReceived handler calls Interrupt. Where that event is never
                // raised (Mono), the thread wakes every 10 ms and goes on once data is pending.
                while (GetBytesToRead() == 0 && IsOpen())
                {
                    System.Threading.Thread.Sleep(10);
                }
                uartRxThread_iswaiting = false;
                // kein blocking wait bis der Event stattfindet, daher wird beim Event Event_DataReceivedHandler_serialport ein Interrupt erstellt da innerhalb vom Sleep aber noch der normale Task Code O.o ausgeführt wird einfach einen nochmaligen interrupt machen
            }
            catch (ThreadInterruptedException)
            {
                uartRxThread_iswaiting = false;

                if (wait_after_sleep_ms != 0)
                {
                    System.Threading.Thread.Sleep(wait_after_sleep_ms);
                }
            }
        }

        /// <summary>
        /// Infinite loop to wait for incomming data
        /// </summary>
        void doSerialRx()
        {

            while (!IsOpen())
            {
                System.Threading.Thread.Sleep(100);
            }
            while (true)
            {
                if (!IsOpen())
                {
                    break;
                }

                try
                {
                    // Only sleeps when nothing is pending, so data that arrived before the event
                    // handler was ready is not stuck waiting.
                    if (GetBytesToRead() == 0)
                    {
                        Wait();
                    }
                    ReadBytes();
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception)
                { }
            }
        }
    }
}
