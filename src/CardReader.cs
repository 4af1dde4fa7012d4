using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Web;

namespace Valvoria.FMReader
{
    /// <summary>
    /// Talks to the cash register over its USB CDC serial port: reads the fiscal memory (FM) and
    /// the electronic journal (PM) through the view chosen in GlobalVar. Every request and its
    /// reply run under m_lock.
    /// </summary>
    public class CardReader : IDisposable
    {
        public enum EcrMode
        {
            REGISTER_CUSTOMER,
            X_DAILY_SALES,
            Z_DAILY_SALES,
            SERVICE,
            SET
        };

        public enum Command : byte
        {
            GET_INFO = 0x01,
            GET_ECR_INFO = 0x02,
            OPEN_VIEW = 0x03,
            GET_ENTRY_INFO = 0x04,
            GET_ENTRY = 0x05,
            FIND = 0x06,
            SIGN_CHECK_DATA = 0x07,
            CLEAR_CARD = 0x08
        };

        private const byte STX = 0x02;
        private const byte ERROR_REPLY = 0x15;
        private const int MAX_TRIES = 3;
        private const int READ_TIMEOUT = 3000;
        private const int SIGN_READ_TIMEOUT = 30000;
        private static readonly Encoding s_encoding = Encoding.GetEncoding(1250);

        public readonly object m_lock = new object();

        private SerialPort m_port;
        private Command m_last_command;
        private byte[] m_last_data;
        private byte[] m_unique_id;
        private uint m_used_space;
        private uint m_free_space;
        private uint m_num_of_entries;
        private bool m_show_rec_entries = true;

        /// <summary>
        /// While true, ReceiveMessage waits with the longer signing time-out.
        /// </summary>
        public bool SignCheckControl { get; set; }

        /// <summary>
        /// Set by the Gui after a document check: 1 the signature matches, 2 it does not.
        /// </summary>
        public int ShowSignCheck { get; set; }

        public uint NumerOfEntries { get { return m_num_of_entries; } }
        public uint UsedSpace { get { return m_used_space; } }
        public uint FreeSpace { get { return m_free_space; } }
        public byte[] UniqueId { get { return m_unique_id; } }

        /// <summary>
        /// Opens the port, reads the register info and the memory of the chosen source, then opens
        /// the view chosen in GlobalVar. On any failure the port is closed before the exception
        /// leaves.
        /// </summary>
        public CardReader(string port)
        {
            m_port = new SerialPort(port, 115200, Parity.None, 8, StopBits.One);
            try
            {
                m_port.Open();
                ReadEcrInfo();

                byte[] info = Request(Command.GET_INFO, new byte[] { (byte)GlobalVar.FMEJState });
                m_unique_id = info.Take(16).ToArray();
                m_used_space = BitConverter.ToUInt32(info, 16);
                m_free_space = BitConverter.ToUInt32(info, 20);

                OpenView();
            }
            catch
            {
                m_port.Close();
                throw;
            }
        }

        public void Dispose()
        {
            m_port.Close();
        }

        /// <summary>
        /// Fills the register's versions and its count of failed transmissions. A register that
        /// keeps no such info answers with an error, and the count is then -1.
        /// </summary>
        private void ReadEcrInfo()
        {
            byte[] info;

            GlobalVar.EcrInfo = false;
            GlobalVar.transmissionFailCount = -1;
            GlobalVar.ecrVersion = null;
            GlobalVar.fmVersion = null;

            try
            {
                info = Request(Command.GET_ECR_INFO, new byte[0]);
            }
            catch (Exception ex) when (ex.GetType() == typeof(Exception))
            {
                return;
            }

            int zero_pos = Array.IndexOf(info, (byte)0, 4);
            GlobalVar.transmissionFailCount = BitConverter.ToInt32(info, 0);
            GlobalVar.ecrVersion = info.Skip(4).Take(zero_pos - 4).ToArray();
            GlobalVar.fmVersion = info.Skip(zero_pos + 1).ToArray();
            GlobalVar.EcrInfo = true;
        }

        /// <summary>
        /// Opens the view chosen by source, type, selection, event type and page. For a paged view
        /// NumberOfFmEntries becomes its count of pages, else 0.
        /// </summary>
        private void OpenView()
        {
            byte[] request = new byte[9];
            request[0] = (byte)GlobalVar.FMEJState;
            request[1] = (byte)GlobalVar.FMEJ_Type_Bill_State;
            request[2] = (byte)GlobalVar.FMEJ_Bill_Event_State;
            request[3] = (byte)(GlobalVar.FMEJ_Event_Type_State ? 1 : 0);
            request[4] = (byte)(m_show_rec_entries ? 1 : 0);
            BitConverter.GetBytes(GlobalVar.SelectedIndexOfFmEntry).CopyTo(request, 5);

            byte[] reply = Request(Command.OPEN_VIEW, request);
            m_num_of_entries = BitConverter.ToUInt32(reply, 0);
            GlobalVar.NumberOfFmEntries = BitConverter.ToUInt32(reply, 4);
        }

        public void ShowHideRecEntries(bool show)
        {
            m_show_rec_entries = show;
            OpenView();
        }

        public void ClearCompleteCard()
        {
            Request(Command.CLEAR_CARD, new byte[0]);
        }

        public void GetInfoOfEntry(uint idx, out DateTime time, out ushort receipt_no, out ushort z_no, out EcrMode mode)
        {
            byte[] info = Request(Command.GET_ENTRY_INFO, BitConverter.GetBytes(idx));

            time = new DateTime(2000 + info[0], info[1], info[2], info[3], info[4], info[5]);
            receipt_no = BitConverter.ToUInt16(info, 6);
            z_no = BitConverter.ToUInt16(info, 8);
            mode = (EcrMode)info[10];
        }

        public byte[] GetReceipt(uint idx)
        {
            return Request(Command.GET_ENTRY, BitConverter.GetBytes(idx));
        }

        /// <summary>
        /// The entry as text: its mode, date and numbers (shown one higher than stored, as Report
        /// shows them), then its lines without control bytes, joined by CR LF.
        /// </summary>
        public string GetReceiptAsString(uint idx)
        {
            DateTime time;
            ushort receipt_no, z_no;
            EcrMode mode;

            GetInfoOfEntry(idx, out time, out receipt_no, out z_no, out mode);
            string[] mode_names = { GuiResx.REGISTER, GuiResx.X, GuiResx.Z, GuiResx.SERVICE, GuiResx.SET };

            StringBuilder text = new StringBuilder();
            text.Append(mode_names[(int)mode] + "\r\n");
            text.AppendFormat(ReportResx.DATE_TIME_R_NO_Z_NO, time.Day, time.Month, time.Year % 100,
                              time.Hour, time.Minute, (1 + receipt_no), (1 + z_no));
            text.Append("\r\n");

            byte[] content = GetReceipt(idx).Where(b => b == '\n' || b >= 0x20).ToArray();
            text.Append(string.Join("\r\n", s_encoding.GetString(content).Split('\n')));

            return text.ToString();
        }

        /// <summary>
        /// The entry as HTML. In a PM documents view with any search value given, the first entry
        /// at or after idx that matches them all is shown instead, and GlobalVar records which.
        /// </summary>
        public string GetReceiptAsHtml(uint idx)
        {
            GlobalVar.indexOfReceiptNo = idx;

            if (GlobalVar.FMEJState == 1 && GlobalVar.FMEJ_Type_Bill_State == 0 &&
                !(string.IsNullOrEmpty(GlobalVar.docNum) && string.IsNullOrEmpty(GlobalVar.pluName) && string.IsNullOrEmpty(GlobalVar.taxRate)))
            {
                MemoryStream request = new MemoryStream();
                request.Write(BitConverter.GetBytes(idx), 0, 4);
                foreach (string value in new string[] { GlobalVar.docNum, GlobalVar.pluName, GlobalVar.taxRate })
                {
                    // Each char is one byte: the PLU name already holds Windows-1250 code points.
                    foreach (char c in value ?? "")
                    {
                        request.WriteByte((byte)c);
                    }
                    request.WriteByte(0);
                }

                uint found = BitConverter.ToUInt32(Request(Command.FIND, request.ToArray()), 0);
                GlobalVar.indexOfReceiptNotFound = (found == uint.MaxValue);
                if (!GlobalVar.indexOfReceiptNotFound)
                {
                    GlobalVar.indexOfReceiptNo = idx = found;
                }
            }

            return "<pre>" + HttpUtility.HtmlEncode(GetReceiptAsString(idx)) + "</pre>";
        }

        private byte[] Request(Command cmd, byte[] data)
        {
            lock (m_lock)
            {
                SendMessage(cmd, data);
                return ReceiveMessage();
            }
        }

        private static byte Lrc(byte[] frame, int count)
        {
            byte lrc = 0;
            for (int i = 1; i < count; i++)
            {
                lrc ^= frame[i];
            }
            return lrc;
        }

        /// <summary>
        /// Sends one frame: STX, CMD, LEN (little-endian), DATA, LRC (XOR of all but STX).
        /// </summary>
        public void SendMessage(Command cmd, byte[] data)
        {
            m_last_command = cmd;
            m_last_data = data;

            byte[] frame = new byte[data.Length + 5];
            frame[0] = STX;
            frame[1] = (byte)cmd;
            frame[2] = (byte)data.Length;
            frame[3] = (byte)(data.Length >> 8);
            data.CopyTo(frame, 4);
            frame[frame.Length - 1] = Lrc(frame, frame.Length - 1);

            m_port.Write(frame, 0, frame.Length);
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                read += m_port.Read(buffer, read, count - read);
            }
            return buffer;
        }

        /// <summary>
        /// Reads the reply to the last request and returns its data. A reply with a wrong start
        /// byte, LRC or CMD makes the request go again, three tries in all; an error reply is
        /// thrown with the register's text.
        /// </summary>
        public byte[] ReceiveMessage()
        {
            m_port.ReadTimeout = SignCheckControl ? SIGN_READ_TIMEOUT : READ_TIMEOUT;

            for (int tries = 1; ; tries++)
            {
                byte[] header = ReadBytes(4);
                byte[] data = ReadBytes(header[2] | (header[3] << 8));
                byte[] frame = header.Concat(data).ToArray();
                byte lrc = ReadBytes(1)[0];

                if (header[0] == STX && lrc == Lrc(frame, frame.Length))
                {
                    if (header[1] == ERROR_REPLY)
                    {
                        throw new Exception(s_encoding.GetString(data));
                    }
                    if (header[1] == (byte)m_last_command)
                    {
                        return data;
                    }
                }

                if (tries == MAX_TRIES)
                {
                    throw new IOException("Niepoprawna odpowiedź kasy.");
                }
                SendMessage(m_last_command, m_last_data);
            }
        }
    }
}
