// Stand-in for the cash register (ECR) that FMReader reads over a USB serial port: a device that
// these machines lack. It answers the ECR protocol's frames on standard input and output from a
// memory loaded from a JSON file (ecr-memory.json is the sample), and on start writes the registry
// value that Windows writes when the ECR is plugged in. Every answer is computed from that memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using Microsoft.Win32;

namespace Valvoria.FMReader.EcrStub
{
    public class Item
    {
        public string name;
        public string tax;
    }

    public class Entry
    {
        public string time;
        public int receipt;
        public int daily;
        public int mode;
        public string[] lines;
        public string docNum;
        public Item[] items;
    }

    public class View
    {
        public int source;
        public int type;
        public int selection;
        public int eventType;
        public List<Entry> entries;
    }

    public class EcrInfo
    {
        public int failCount;
        public string ecrVersion;
        public string fmVersion;
    }

    public class Memory
    {
        public string fmId;
        public string pmId;
        public uint fmCapacity;
        public uint pmCapacity;
        public EcrInfo ecrInfo;
        public string key;
        public List<View> views;
    }

    static class Program
    {
        private const string REGISTRY_KEY = @"SYSTEM\CurrentControlSet\Enum\USB\VID_0525&PID_A4A7\ECR0001";
        private static readonly Encoding s_encoding = Encoding.GetEncoding(1250);
        private static readonly Encoding s_bytes = Encoding.GetEncoding(28591);

        private static Memory s_memory;
        private static List<Entry> s_view = new List<Entry>();

        static int Main(string[] args)
        {
            s_memory = new JavaScriptSerializer().Deserialize<Memory>(File.ReadAllText(args[0], Encoding.UTF8));

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(REGISTRY_KEY))
            {
                key.SetValue("FriendlyName", "USB Serial Device (COM7)");
            }

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            while (true)
            {
                int start = input.ReadByte();
                if (start < 0)
                {
                    return 0;
                }
                if (start != 0x02)
                {
                    continue;
                }

                byte[] header = Read(input, 3);
                byte[] data = Read(input, header[1] | (header[2] << 8));
                byte[] lrc = Read(input, 1);
                byte cmd = header[0];
                byte[] reply;
                try
                {
                    if (lrc[0] != Lrc(header.Concat(data)))
                    {
                        throw new Exception("Błąd sumy kontrolnej");
                    }
                    reply = Answer(cmd, data);
                }
                catch (Exception ex)
                {
                    cmd = 0x15;
                    reply = s_encoding.GetBytes(ex.Message);
                }

                byte[] frame = new byte[] { cmd, (byte)reply.Length, (byte)(reply.Length >> 8) }.Concat(reply).ToArray();
                output.WriteByte(0x02);
                output.Write(frame, 0, frame.Length);
                output.WriteByte(Lrc(frame));
                output.Flush();
            }
        }

        private static byte[] Read(Stream input, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = input.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    Environment.Exit(0);
                }
                read += n;
            }
            return buffer;
        }

        private static byte Lrc(IEnumerable<byte> bytes)
        {
            return bytes.Aggregate((byte)0, (lrc, b) => (byte)(lrc ^ b));
        }

        private static byte[] Content(Entry entry)
        {
            return s_encoding.GetBytes(string.Join("\n", entry.lines));
        }

        private static Entry EntryAt(byte[] data)
        {
            uint idx = BitConverter.ToUInt32(data, 0);
            if (idx >= s_view.Count)
            {
                throw new Exception("Brak wpisu o numerze " + (idx + 1));
            }
            return s_view[(int)idx];
        }

        private static byte[] Answer(byte cmd, byte[] data)
        {
            switch (cmd)
            {
                case 0x01: return GetInfo(data[0]);
                case 0x02: return GetEcrInfo();
                case 0x03: return OpenView(data);
                case 0x04: return GetEntryInfo(EntryAt(data));
                case 0x05: return Content(EntryAt(data));
                case 0x06: return Find(data);
                case 0x07: return new HMACSHA256(Encoding.UTF8.GetBytes(s_memory.key)).ComputeHash(data);
                case 0x08: return ClearCard();
                default: throw new Exception("Nieznane polecenie " + cmd);
            }
        }

        /// <summary>
        /// FM space is counted in records, PM space in blocks of 10 bytes.
        /// </summary>
        private static byte[] GetInfo(byte source)
        {
            IEnumerable<Entry> entries = s_memory.views.Where(v => v.source == source).SelectMany(v => v.entries);
            string id = source == 0 ? s_memory.fmId : s_memory.pmId;
            uint capacity = source == 0 ? s_memory.fmCapacity : s_memory.pmCapacity;
            uint used = source == 0 ? (uint)entries.Count() : (uint)(entries.Sum(e => Content(e).Length) + 9) / 10;

            byte[] unique_id = Enumerable.Range(0, 16).Select(i => Convert.ToByte(id.Substring(2 * i, 2), 16)).ToArray();
            return unique_id.Concat(BitConverter.GetBytes(used)).Concat(BitConverter.GetBytes(capacity - used)).ToArray();
        }

        private static byte[] GetEcrInfo()
        {
            EcrInfo info = s_memory.ecrInfo;
            if (info == null)
            {
                throw new Exception("Brak informacji o kasie");
            }
            return BitConverter.GetBytes(info.failCount).Concat(Encoding.ASCII.GetBytes(info.ecrVersion))
                .Concat(new byte[] { 0 }).Concat(Encoding.ASCII.GetBytes(info.fmVersion)).ToArray();
        }

        /// <summary>
        /// FM receipts come in pages, one for each daily report number; every other view is one list.
        /// </summary>
        private static byte[] OpenView(byte[] data)
        {
            View view = s_memory.views.FirstOrDefault(v => v.source == data[0] && v.type == data[1] &&
                                                          v.selection == data[2] && v.eventType == data[3]);
            IEnumerable<Entry> entries = view == null ? new List<Entry>() : view.entries;
            if (data[4] == 0)
            {
                entries = entries.Where(e => e.mode != 0);
            }

            uint pages = 0;
            if (data[0] == 0 && data[1] == 0 && data[2] == 1)
            {
                List<int> dailies = entries.Select(e => e.daily).Distinct().OrderBy(d => d).ToList();
                uint page = BitConverter.ToUInt32(data, 5);
                pages = (uint)dailies.Count;
                entries = entries.Where(e => page < pages && e.daily == dailies[(int)page]);
            }

            s_view = entries.ToList();
            return BitConverter.GetBytes((uint)s_view.Count).Concat(BitConverter.GetBytes(pages)).ToArray();
        }

        private static byte[] GetEntryInfo(Entry entry)
        {
            DateTime t = DateTime.ParseExact(entry.time, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return new byte[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second }
                .Concat(BitConverter.GetBytes((ushort)entry.receipt)).Concat(BitConverter.GetBytes((ushort)entry.daily))
                .Concat(new byte[] { (byte)entry.mode }).ToArray();
        }

        /// <summary>
        /// The first entry at or after the start whose document number equals the one given and
        /// that has one item whose name holds the PLU name bytes and whose rate equals the one
        /// given; each only where given.
        /// </summary>
        private static byte[] Find(byte[] data)
        {
            string[] values = s_bytes.GetString(data, 4, data.Length - 4).Split('\0');
            string doc_num = values[0], plu_name = values[1], tax_rate = values[2];

            for (int i = (int)BitConverter.ToUInt32(data, 0); i < s_view.Count; i++)
            {
                Entry e = s_view[i];
                bool doc_match = doc_num == "" || doc_num == e.docNum;
                bool item_match = (plu_name == "" && tax_rate == "") || (e.items ?? new Item[0]).Any(item =>
                    s_bytes.GetString(s_encoding.GetBytes(item.name)).Contains(plu_name) && (tax_rate == "" || tax_rate == item.tax));
                if (doc_match && item_match)
                {
                    return BitConverter.GetBytes((uint)i);
                }
            }
            return BitConverter.GetBytes(uint.MaxValue);
        }

        private static byte[] ClearCard()
        {
            foreach (View view in s_memory.views.Where(v => v.source == 0))
            {
                s_view.RemoveAll(view.entries.Contains);
                view.entries.Clear();
            }
            return new byte[0];
        }
    }
}
