/*
 * Opens a pseudo-terminal pair and gives its slave side to COMPort_Serial as the port name, then
 * checks both directions. Bytes written through the port must arrive on the master side, and bytes
 * written on the master must reach the receive callback in order. The callback stalls on its first
 * chunk, so a second chunk written meanwhile must be handed on after it.
 */
using System.Runtime.InteropServices;
using utilities_csharp.COMPort;

namespace smartCommander.Tests
{
    /// <summary>
    /// COMPort_Serial on a pseudo-terminal standing in for the UART (run with the modem-lines stand-in preloaded).
    /// </summary>
    [Collection("window")]
    public class COMPortSerialTests
    {
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        [Fact]
        public void WritesBytesOutAndHandsReceivedBytesToTheCallback()
        {
            // A negative result means no pseudo-terminal was opened.
            int master = posix_openpt(0x102); // O_RDWR | O_NOCTTY
            Assert.True(master >= 0);
            // The slave side cannot be opened until grantpt and unlockpt have run; their results
            // are not checked.
            grantpt(master);
            unlockpt(master);
            string slave = Marshal.PtrToStringAnsi(ptsname(master))!;

            // The port's receive side fills this list while the test thread reads it, so both lock
            // it.
            List<byte> received = new();
            ManualResetEventSlim firstChunk = new ManualResetEventSlim();
            COMPort_Serial port = new COMPort_Serial();
            try
            {
                // The handler takes its time over the first chunk: the next one is handed on after it, not beside it.
                Assert.Equal(COMPort_Interface_Errors.OK, port.Open(new COMPort_init_t(), slave, b =>
                {
                    // The event tells the test that the first chunk is being handled, and the 300
                    // ms sleep keeps the handler busy while the second write lands.
                    if (!firstChunk.IsSet)
                    {
                        firstChunk.Set();
                        Thread.Sleep(300);
                    }
                    lock (received) { received.AddRange(b); }
                    return true;
                }, 0, out string status));

                Assert.Equal(COMPort_Interface_Errors.OK, port.WriteBytes(new byte[] { 0x02, 0x0D, 0x00, 0x0F }, 4, out int sent));
                byte[] buf = new byte[16];
                // n is however many bytes the master had ready, so a short read fails the
                // comparison below.
                int n = (int)read(master, buf, (IntPtr)buf.Length);
                Assert.Equal(new byte[] { 0x02, 0x0D, 0x00, 0x0F }, buf.Take(n).ToArray());

                write(master, new byte[] { 0x02, 0x4D, 0x01, 0xC4, 0x8A }, (IntPtr)5);
                // The second chunk is written only once the handler holds the first, so the two
                // cannot arrive as one chunk.
                Assert.True(firstChunk.Wait(2000));
                write(master, new byte[] { 0x02, 0x40, 0x01, 0x00, 0x43 }, (IntPtr)5);
                // Polls at most 200 times 10 ms, about 2 s, for all ten bytes.
                for (int i = 0; i < 200 && received.Count < 10; i++)
                {
                    Thread.Sleep(10);
                }
                lock (received)
                {
                    // A second chunk handled beside the first would be added during the 300 ms
                    // sleep and come out first, so this order shows one-after-another delivery.
                    Assert.Equal(new byte[] { 0x02, 0x4D, 0x01, 0xC4, 0x8A, 0x02, 0x40, 0x01, 0x00, 0x43 }, received.ToArray());
                }
            }
            finally
            {
                port.Close();
                close(master);
            }
        }
    }
}
