using System.Diagnostics;
using System.Reflection;

namespace smartCommander.Tests
{
    [CollectionDefinition("window", DisableParallelization = true)]
    public class WindowCollection
    {
    }

    /// <summary>
    /// The main window as the program's start creates it, driven as a user drives it: pick a module and the
    /// module stand-in's port, connect, click buttons, read the command and message windows.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private static int nextPort;
        private static readonly string repository = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Window).Assembly.Location)!, "..", "..", "..", ".."));

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int kill(int pid, int signal);

        public readonly smartCommander Form;
        private Process? standin;

        public Window(params string[] startArguments)
        {
            Form = new smartCommander();
            if (startArguments.Length > 0)
            {
                Set("StartArguments", new[] { "smartCommander.exe" }.Concat(startArguments).ToArray());
                Call("InterpreteStartArguments", (object)Get<string[]>("StartArguments"));
            }
            Form.Show();
            Pump(100);
        }

        public T Get<T>(string name) => (T)typeof(smartCommander).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(Form)!;

        public void Set(string name, object value) => typeof(smartCommander).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.SetValue(Form, value);

        public object? Call(string method, params object[] args) => typeof(smartCommander).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(Form, args);

        public string Messages => Get<RichTextBox>("messageWindow").Text;

        public string Commands => Get<RichTextBox>("commandWindow").Text;

        public void Text(string control, string text) => Get<Control>(control).Text = text;

        public void Select(string comboBox, object item)
        {
            Get<ComboBox>(comboBox).SelectedItem = item;
            Pump(20);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump(50);
        }

        public void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (watch.ElapsedMilliseconds < ms);
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds; false after the time-out.
        /// </summary>
        public bool WaitFor(Func<bool> condition, int timeoutMs = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Pump(20);
            }
            return true;
        }

        /// <summary>
        /// Clicks the start button, then calls stop once the condition holds or after the time-out; false when it
        /// did not hold. Ping and echo against the stand-in answer each other as fast as the window prints, so its
        /// queue may never empty and a pump never return: the check is posted into that queue and stops them there.
        /// </summary>
        public bool RunUntil(string start, Func<bool> condition, Action stop, int timeoutMs = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            bool stopped = false;
            bool held = false;
            void Check()
            {
                held = condition();
                if (held || watch.ElapsedMilliseconds > timeoutMs)
                {
                    stop();
                    stopped = true;
                }
                else
                {
                    Form.BeginInvoke((Action)Check);
                }
            }
            Get<Button>(start).PerformClick();
            Form.BeginInvoke((Action)Check);
            WaitFor(() => stopped, timeoutMs + 1000);
            return held;
        }

        /// <summary>
        /// Fails the test unless the message window shows the text within the time-out.
        /// </summary>
        public void ExpectMessage(string text) => Assert.True(WaitFor(() => Messages.Contains(text)), Messages);

        /// <summary>
        /// Clicks both command buttons and waits for both answers in the command window.
        /// </summary>
        public void ExpectAnswered(string button1, string answer1, string button2, string answer2)
        {
            Click(button1);
            Click(button2);
            Assert.True(WaitFor(() => Commands.Contains(answer1) && Commands.Contains(answer2)), Commands + Messages);
        }

        /// <summary>
        /// Enters the text and clicks the button: the warning appears and the request is not sent.
        /// </summary>
        public void ExpectRejected(string textBox, string text, string button, string warning, string request)
        {
            Text(textBox, text);
            Click(button);
            ExpectMessage(warning);
            Assert.DoesNotContain(request, Commands);
        }

        /// <summary>
        /// Picks the module, starts the module stand-in on a new port, picks that port and connects.
        /// </summary>
        public void Connect(string module)
        {
            Select("cbSupportedModules", module);
            string port = "/dev/ttyUSB" + Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref nextPort);
            standin = Process.Start(new ProcessStartInfo("python3", Path.Combine(repository, "stubs", "radiomodule", "radiomodule.py") + " " + module + " " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            })!;
            standin.StandardOutput.ReadLine();
            Click("button_searchCOM");
            Select("cbCOM", port);
            Click("buttonComConnect");
            Assert.True(WaitFor(() => Messages.Contains("Device connected")), Messages);
        }

        public void Dispose()
        {
            // Disconnects first: closing the window leaves the port open, and its receive thread alive.
            if (Get<bool>("_isCOMConnected"))
            {
                Click("buttonComConnect");
            }
            Form.Close();
            Pump(50);
            Form.Dispose();
            if (standin != null && !standin.HasExited)
            {
                // SIGTERM, so the stand-in removes its port link.
                kill(standin.Id, 15);
                standin.WaitForExit();
            }
        }
    }
}
