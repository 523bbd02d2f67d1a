/*
 * Shows log lines in a RichTextBox without making callers wait on the UI. Any thread calls a LOG
 * overload, which queues an entry and wakes one background thread if it is asleep. That thread
 * empties the queue in order and passes each entry to printText, which moves onto the UI thread
 * with Invoke, trims old lines and appends the coloured line. The sleep flag is shared by the log
 * thread and callers and is guarded by a lock on the queue. Copy, save and clear also run on the
 * UI thread, whichever thread calls them.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace utilities_csharp.LOG
{
    /// <summary>
    /// Settings read once by the text_log_t constructor; changing this object afterwards has no
    /// effect on a log already built.
    /// </summary>
    public class text_log_init_t
    {
        public Color DEFAULT_COLOR = Color.Black;
        public Color TRANSMITTED_COLOR = Color.SteelBlue;
        public Color RECEIVED_COLOR = Color.Olive;

        /// <summary>
        /// Line limit checked before each append; zero or less turns trimming off.
        /// </summary>
        public int maxlines = 150;
    }
    public class text_log_t
    {
        /// <summary>
        /// The only consumer of the queue, started in the constructor and never stopped; as a
        /// background thread it does not keep the process alive.
        /// </summary>
        private Thread? LOGThread;
        private RichTextBox? richTextBox;
        private int max_lines;
        /// <summary>
        /// True only while the log thread has chosen to sleep and no wake has been sent; callers
        /// read and set it under the queue lock, and the thread clears it itself when interrupted.
        /// </summary>
        private bool isSleepingLogThread;

        private Color DEFAULT_COLOR = Color.Black;
        private Color TRANSMITTED_COLOR = Color.SteelBlue;
        private Color RECEIVED_COLOR = Color.Olive;
        /// <summary>
        /// Filled by any caller thread and emptied only by LOGThread, so entries appear in the
        /// order they were queued; the queue object also serves as the lock for the sleep
        /// handshake.
        /// </summary>
        ConcurrentQueue<log_queue_text_t> log_queue_text = new ConcurrentQueue<log_queue_text_t>();

        /// <summary>
        /// Brackets are not format specifiers, so they appear literally around the time, e.g.
        /// [14:03:07.250].
        /// </summary>
        public readonly string FORMAT_TIME = "[HH:mm:ss.fff]";

        /// <summary>
        /// Delegates used to re-enter the same method on the UI thread through Invoke.
        /// </summary>
        private delegate void delprinttext(log_queue_text_t entry);
        private delegate void delvoid();


        // constructor
        public text_log_t(
                            RichTextBox rtb,
                            text_log_init_t text_log_init
                          )
        {
            richTextBox = rtb;
            max_lines = text_log_init.maxlines;
            DEFAULT_COLOR = text_log_init.DEFAULT_COLOR;
            TRANSMITTED_COLOR = text_log_init.TRANSMITTED_COLOR;
            RECEIVED_COLOR = text_log_init.RECEIVED_COLOR;

            // Started last, so every field the thread reads is already set.
            LOGThread = new Thread(LOGThreadFunction);
            LOGThread.Priority = ThreadPriority.Lowest;
            LOGThread.IsBackground = true;
            LOGThread.Start();
            Thread.Sleep(100); // delay to allow setup of thread

        }

        /// <summary>
        /// Runs on the UI thread: if called elsewhere it re-invokes itself there and waits. Copies
        /// the selection, or the whole log when nothing is selected; an empty log leaves the
        /// clipboard untouched.
        /// </summary>
        public void Copy2Clipboard()
        {
            if (richTextBox.InvokeRequired)
            {
                delvoid d = new delvoid(Copy2Clipboard);
                richTextBox.Invoke(d, new object[] { });
            }
            else
            {
                if (richTextBox.Text != null && richTextBox.Text != string.Empty)
                {
                    string clipText = richTextBox.SelectedText;
                    if (clipText == string.Empty)
                    {
                        clipText = richTextBox.Text; // if nothing was selected copy all the text to clipboard 
                    }
                    Clipboard.SetText(clipText);
                }
            }
        }


        /// <summary>
        /// Same selection rule as Copy2Clipboard, then asks for a file name; cancelling the dialog
        /// writes nothing, and an existing file is overwritten with the chosen text.
        /// </summary>
        public void Save2File()
        {
            if (richTextBox.InvokeRequired)
            {
                delvoid d = new delvoid(Save2File);
                richTextBox.Invoke(d, new object[] { });
            }
            else
            {
                if (richTextBox.Text != null && richTextBox.Text != string.Empty)
                {
                    string textToSave = richTextBox.SelectedText;
                    if (textToSave == string.Empty)
                    {
                        textToSave = richTextBox.Text; // if nothing was selected save all the text
                    }

                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(sfd.FileName, textToSave);
                    }
                }
            }

        }


        /// <summary>
        /// Only stored; the box is trimmed to the new limit when the next entry is printed, not at
        /// once.
        /// </summary>
        public void Update_Maxlines(int maxlines)
        {
            max_lines = maxlines;
        }

        /// <summary>
        /// Loops for the life of the process. Each pass prints one entry, or, when the queue is
        /// empty, re-checks emptiness under the lock and sleeps without end. A wake from
        /// WakeLogThread arrives as ThreadInterruptedException, which ends the sleep and starts the
        /// next pass; if the interrupt comes between the lock and the Sleep call, .NET delivers it
        /// when the thread next blocks, so Sleep throws at once and no entry is left waiting.
        /// </summary>
        private void LOGThreadFunction()
        {
            while (true)
            {
                try
                {
                    log_queue_text_t entry;
                    if (log_queue_text.TryDequeue(out entry))
                    {
                        printText(entry);
                    }
                    else
                    {
                        bool sleep;
                        lock (log_queue_text)
                        {
                            sleep = log_queue_text.IsEmpty;
                            if (sleep)
                            {
                                isSleepingLogThread = true;
                            }
                        }
                        if (sleep)
                        {
                            Thread.Sleep(Timeout.Infinite);
                        }
                    }
                }
                catch (ThreadInterruptedException)
                {
                    isSleepingLogThread = false;
                }
            }
        }

        /// <summary>
        /// The shorter overloads all pass through the four-argument LOG, adding the current time
        /// unless told otherwise; plain text uses DEFAULT_COLOR and the LOGTEXT style.
        /// </summary>
        public void LOG(string text)
        {
            LOG(text, true, DEFAULT_COLOR, Sent_t.LOGTEXT);
        }

        public void LOG(string text, Sent_t sent_received)
        {
            LOG(text, true, DEFAULT_COLOR, sent_received);
        }
        public void LOG(string text, Color c)
        {
            LOG(text, true, c, Sent_t.LOGTEXT);
        }
        public void LOG(string text, bool timeStamp)
        {
            LOG(text, timeStamp, DEFAULT_COLOR, Sent_t.LOGTEXT);
        }
        /// <summary>
        /// Can be called from any thread, as it only queues and wakes. Without a time stamp the
        /// entry carries DateTime.MinValue, which printText takes as the sign to print blanks
        /// instead of a time.
        /// </summary>
        public void LOG(string text, bool timeStamp, Color c, Sent_t sent_received)
        {
            log_queue_text_t entry = new log_queue_text_t();
            entry.color = c;
            entry.text = text;
            entry.sent_received = sent_received;
            if (timeStamp)
            {
                entry.timeStamp = DateTime.Now;
            }
            else
            {
                entry.timeStamp = DateTime.MinValue;
            }

            log_queue_text.Enqueue(entry);

            WakeLogThread();
        }

        /// <summary>
        /// Uses the caller's time as given; passing DateTime.MinValue prints the blank slot instead
        /// of a time.
        /// </summary>
        public void LOG(string text, DateTime timeStamp, Color c)
        {
            log_queue_text_t entry = new log_queue_text_t();
            entry.color = c; ;
            entry.text = text;
            entry.timeStamp = timeStamp;

            log_queue_text.Enqueue(entry);

            WakeLogThread();
        }

        /// <summary>
        /// Interrupts the log thread only when it is asleep, so a busy thread is not woken repeatedly;
        /// the flag is cleared first to avoid a second interrupt from another caller. The lock is the
        /// one the thread's empty check takes, so an entry queued just before it sleeps still wakes it.
        /// </summary>
        private void WakeLogThread()
        {
            lock (log_queue_text)
            {
                if (isSleepingLogThread)
                {
                    isSleepingLogThread = false;
                    LOGThread.Interrupt();
                }
            }
        }

        /// <summary>
        /// Thread safe update on UI
        /// </summary>
        /// <param name="entry">Struct holding text and color</param>
        private void printText(log_queue_text_t entry)
        {
            // Invoke blocks the log thread until the UI thread has drawn the entry, so only one
            // entry is printed at a time and order is kept.
            if (richTextBox.InvokeRequired)
            {
                delprinttext d = new delprinttext(printText);
                richTextBox.Invoke(d, new object[] { entry });

            }
            else
            {
                if (max_lines > 0)
                {
                    // Deletes from the start up to the first character of the line max_lines from
                    // the end, so the box keeps the newest max_lines lines; e.g. a limit of 150
                    // with 160 lines removes the first 10 lines.
                    if (richTextBox.Lines.GetLength(0) > max_lines)
                    {
                        richTextBox.SelectionStart = 0;
                        richTextBox.SelectionLength = richTextBox.GetFirstCharIndexFromLine(richTextBox.Lines.GetLength(0) / 2);
                        richTextBox.Select(0, richTextBox.GetFirstCharIndexFromLine(richTextBox.Lines.Length - max_lines));
                        richTextBox.SelectedText = string.Empty;
                    }
                }

                // Placing the caret at the end makes the alignment and colour set next apply to
                // the text appended there.
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.ScrollToCaret();
                richTextBox.Refresh();

                richTextBox.SelectionAlignment = HorizontalAlignment.Left;
                richTextBox.SelectionColor = DEFAULT_COLOR;
                // The time prefix is drawn in DEFAULT_COLOR; DateTime.MinValue means no time was
                // wanted, so blanks fill its place.
                if (entry.timeStamp != DateTime.MinValue)
                {
                    richTextBox.AppendText(entry.timeStamp.ToString(FORMAT_TIME));
                }
                else
                {
                    richTextBox.AppendText("                       ");
                }

                string output = string.Empty;

                // Transmitted and received lines get an arrow and their fixed colour, ignoring the
                // entry's own colour; plain log text and any other value get spaces and the
                // entry's colour.
                switch (entry.sent_received)
                {
                    case Sent_t.TRANSMITTED:
                        output += " => ";
                        richTextBox.SelectionColor = TRANSMITTED_COLOR;
                        break;

                    case Sent_t.RECEIVED:
                        output += " <= ";
                        richTextBox.SelectionColor = RECEIVED_COLOR;
                        break;

                    default:
                    case Sent_t.LOGTEXT:
                        output += "      ";
                        richTextBox.SelectionColor = entry.color;
                        break;

                }

                // Line breaks are removed so each entry takes exactly one line and the line limit
                // acts as an entry limit.
                output += entry.text.Replace("\r", "").Replace("\n", "");
                



                richTextBox.AppendText(output + Environment.NewLine);
                richTextBox.SelectionStart = richTextBox.Text.Length;
                richTextBox.ScrollToCaret();
                richTextBox.Refresh();
            }
        }


        /// <summary>
        /// Empties the box only; entries still in the queue are printed afterwards.
        /// </summary>
        public void Clear()
        {
            if (richTextBox.InvokeRequired)
            {
                delvoid d = new delvoid(Clear);
                richTextBox.Invoke(d, new object[] { });
            }
            else
            {
                richTextBox.Clear();
            }
        }


        /// <summary>
        /// One queued log line, created by a LOG overload and consumed by printText.
        /// </summary>
        private class log_queue_text_t
        {
            public string text = string.Empty;
            public Color color = Color.Black;
            public DateTime timeStamp;

            public Sent_t sent_received;


        }
    }
}
