using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Valvoria.FMReader.Tests
{
    /// <summary>
    /// The test memory of the ECR stand-in (ecr-test-memory.json), to change and hand on.
    /// </summary>
    static class TestMemory
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public static Dictionary<string, object> Load()
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(
                File.ReadAllText(Path.Combine(Folder, "ecr-test-memory.json"), Encoding.UTF8));
        }

        public static string Json(Dictionary<string, object> memory)
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(memory);
        }

        public static void Wait(Func<bool> condition)
        {
            for (int i = 0; !condition(); i++)
            {
                if (i == 1500)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The state of GlobalVar when the program starts.
        /// </summary>
        public static void ResetGlobalVar()
        {
            GlobalVar.FMEJState = 0;
            GlobalVar.FMEJ_Type_Bill_State = 0;
            GlobalVar.FMEJ_Bill_Event_State = 0;
            GlobalVar.FMEJ_Event_Type_State = false;
            GlobalVar.SelectedIndexOfFmEntry = 0;
            GlobalVar.docNum = GlobalVar.pluName = GlobalVar.taxRate = null;
            GlobalVar.indexOfReceiptNo = 0;
            GlobalVar.indexOfReceiptNotFound = false;
        }
    }

    /// <summary>
    /// A peer on the far end of a pseudo-terminal linked as a port name in the working folder:
    /// the ECR stand-in (EXEC) or a test's own peer (TCP on loopback).
    /// </summary>
    sealed class PortLink : IDisposable
    {
        private readonly Process m_socat;
        private readonly string m_port;

        public PortLink(string port, string peer)
        {
            m_port = port;
            File.Delete(port);
            m_socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + port + ",raw,echo=0 \"" + peer + "\"")
                { UseShellExecute = false });
            TestMemory.Wait(() => File.Exists(port));
        }

        /// <summary>
        /// The ECR stand-in on COM7, on the memory given.
        /// </summary>
        public static PortLink Ecr(Dictionary<string, object> memory)
        {
            string file = Path.GetFullPath("ecr-link-memory.json");
            File.WriteAllText(file, TestMemory.Json(memory));
            PortLink link = new PortLink("COM7", "EXEC:mono " + Path.Combine(TestMemory.Folder, "EcrStub.exe") + " " + file);
            TestMemory.Wait(() => UsbCdcPorts.GetNameOfInstalledUsbCdcPorts(0x0525, 0xA4A7).Contains("COM7"));
            return link;
        }

        public void Dispose()
        {
            m_socat.Kill();
            m_socat.WaitForExit();
            File.Delete(m_port);
        }
    }

    /// <summary>
    /// Drives the program's main window as a user does, over the ECR stand-in: message boxes are
    /// recorded and answered with their first button, file dialogs get FileName, and the
    /// progress window is closed when done (or cancelled at once, with CancelProgress).
    /// </summary>
    sealed class GuiDriver : IDisposable
    {
        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly Gui Gui;
        public readonly List<string> Messages = new List<string>();
        public string FileName;
        public bool CancelProgress;

        private readonly PortLink m_link;
        private readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 30 };
        private readonly Dictionary<Form, DateTime> m_answered = new Dictionary<Form, DateTime>();

        public GuiDriver(Dictionary<string, object> memory)
        {
            TestMemory.ResetGlobalVar();
            if (memory != null)
            {
                m_link = PortLink.Ecr(memory);
            }
            m_timer.Tick += Answer;
            m_timer.Start();
            Gui = new Gui();
            // Mono's file dialogs open in the folder used last, and fail to save where it is gone.
            Get<FileDialog>("m_save_file_dialog").InitialDirectory = TestMemory.Folder;
            Get<FileDialog>("openFileDialog1").InitialDirectory = TestMemory.Folder;
            Gui.Show();
            Pump();
        }

        public GuiDriver() : this(TestMemory.Load())
        {
        }

        public static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, ANY) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, ANY).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return (T)Field(Gui, name);
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("m_lbl_receipt_no").Text; }
        }

        public CardReader Reader
        {
            get { return Get<CardReader>("m_card_reader"); }
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        public void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
            Pump();
        }

        /// <summary>
        /// Calls a handler that no control reaches.
        /// </summary>
        public void Call(string handler)
        {
            typeof(Gui).GetMethod(handler, ANY).Invoke(Gui, new object[] { Gui, EventArgs.Empty });
            Pump();
        }

        public void Select(string combo, int index)
        {
            Get<ComboBox>(combo).SelectedIndex = index;
            Pump();
        }

        public void Type(string text_box, string text)
        {
            Get<TextBox>(text_box).Text = text;
        }

        /// <summary>
        /// Chooses source, type, selection and event type, as the combos in the window do.
        /// </summary>
        public void View(int source, int type, int selection, int event_type = 0)
        {
            Select("fm_ej_communication_select", source);
            Select("type_bill_selection", type);
            Select("bill_event_selection", selection);
            Select("event_type_selection", event_type);
        }

        /// <summary>
        /// Runs the message loop until no worker is busy and no other window is open.
        /// </summary>
        public void Pump()
        {
            string[] workers = { "m_background_worker", "m_background_worker_search", "m_background_worker_search_time", "m_background_worker_range" };
            int quiet = 0;
            TestMemory.Wait(() =>
            {
                bool busy = workers.Any(w => Get<BackgroundWorker>(w).IsBusy) ||
                            Application.OpenForms.Cast<Form>().Any(f => f != Gui && f.Visible);
                quiet = busy ? 0 : quiet + 1;
                return quiet > 10;
            });
        }

        private void Answer(object sender, EventArgs e)
        {
            // A window still open a second after its answer is answered again.
            foreach (Form form in m_answered.Keys.Where(f => !f.Visible || m_answered[f] < DateTime.Now.AddSeconds(-1)).ToArray())
            {
                m_answered.Remove(form);
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !m_answered.ContainsKey(f)).ToArray())
            {
                Button button = null;
                ProgressBarWindow progress = form as ProgressBarWindow;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    button = ((Button[])Field(form, "buttons"))[0];
                }
                else if (progress != null && (CancelProgress || progress.cancel_button.Text == "OK"))
                {
                    button = progress.cancel_button;
                }
                else if (form.GetType().Name == "DialogForm" && FileName != null)
                {
                    object dialog = Field(form, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = FileName;
                    button = (Button)Field(dialog, "openSaveButton");
                }

                if (button != null)
                {
                    m_answered[form] = DateTime.Now;
                    // Clicked as the user does, even where Mono keeps the window of another
                    // thread's modal dialog disabled.
                    MethodInfo click = typeof(Button).GetMethod("OnClick", ANY);
                    form.BeginInvoke((Action)(() => click.Invoke(button, new object[] { EventArgs.Empty })));
                }
            }
        }

        public void Dispose()
        {
            if (!Gui.IsDisposed)
            {
                Gui.Close();
            }
            m_timer.Stop();
            if (m_link != null)
            {
                m_link.Dispose();
            }
        }
    }

    /// <summary>
    /// A register of the test's own on COM8: each request is answered with the bytes that the
    /// test's function gives for its CMD, so that a reply can be spoilt or left out.
    /// </summary>
    sealed class FakeEcr : IDisposable
    {
        public readonly List<byte> Requests = new List<byte>();

        private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly PortLink m_link;

        public FakeEcr(Func<byte, byte[]> answer)
        {
            m_listener.Start();
            new Thread(() => Serve(answer)) { IsBackground = true }.Start();
            m_link = new PortLink("COM8", "TCP:127.0.0.1:" + ((IPEndPoint)m_listener.LocalEndpoint).Port);
        }

        private void Serve(Func<byte, byte[]> answer)
        {
            using (TcpClient client = m_listener.AcceptTcpClient())
            {
                Stream stream = client.GetStream();
                byte[] header = new byte[4];
                while (Read(stream, header) && Read(stream, new byte[(header[2] | (header[3] << 8)) + 1]))
                {
                    lock (Requests)
                    {
                        Requests.Add(header[1]);
                    }
                    byte[] reply = answer(header[1]);
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        private static bool Read(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                n = stream.Read(buffer, read, buffer.Length - read);
                if (n <= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A reply frame; start and lrc_xor can spoil it.
        /// </summary>
        public static byte[] Frame(byte cmd, byte[] data, byte start = 0x02, byte lrc_xor = 0)
        {
            byte[] frame = new byte[] { start, cmd, (byte)data.Length, (byte)(data.Length >> 8) }.Concat(data).ToArray();
            byte lrc = frame.Skip(1).Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            return frame.Concat(new byte[] { (byte)(lrc ^ lrc_xor) }).ToArray();
        }

        public static byte[] Error(string text)
        {
            return Frame(0x15, Encoding.GetEncoding(1250).GetBytes(text));
        }

        /// <summary>
        /// What a reader needs to open: a register that keeps no info, 3 records used and 7
        /// free, a view of 2 entries.
        /// </summary>
        public static byte[] Open(byte cmd)
        {
            switch (cmd)
            {
                case 0x01: return Frame(cmd, new byte[16].Concat(BitConverter.GetBytes(3u)).Concat(BitConverter.GetBytes(7u)).ToArray());
                case 0x03: return Frame(cmd, BitConverter.GetBytes(2u).Concat(BitConverter.GetBytes(0u)).ToArray());
                default: return Error("Brak informacji");
            }
        }

        public void Dispose()
        {
            m_link.Dispose();
            m_listener.Stop();
        }
    }
}
