using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace Valvoria.FMReader.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: CardReader's protocol, views and search, and the port list.
    /// </summary>
    public class CardReaderTests
    {
        private static readonly byte[] CONTENT = Encoding.ASCII.GetBytes("abc");

        [Fact]
        public void Reply_WithWrongStartLrcOrCmd_IsAskedForAgain_ThreeTriesInAll()
        {
            TestMemory.ResetGlobalVar();
            // Each spoilt reply keeps a true length field, so the reader reads exactly one frame
            // and rejects it. The faults are a start byte of 0x03, an LRC flipped by 0x40, or CMD
            // 4 answering a GET_ENTRY. The reader then stays in step for the resent request.
            foreach (byte[] bad in new[] { FakeEcr.Frame(5, CONTENT, start: 0x03), FakeEcr.Frame(5, CONTENT, lrc_xor: 0x40), FakeEcr.Frame(4, CONTENT) })
            {
                int asked = 0;
                // The first and second GET_ENTRY requests get the spoilt frame and the third gets
                // the good one, so asked ends at 3.
                using (new FakeEcr(cmd => cmd != 5 ? FakeEcr.Open(cmd) : ++asked < 3 ? bad : FakeEcr.Frame(5, CONTENT)))
                using (CardReader reader = new CardReader("COM8"))
                {
                    Assert.Equal(CONTENT, reader.GetReceipt(0));
                    Assert.Equal(3, asked);
                }
            }

            // The LRC here is always off by one, so the third failed reply ends the retries with
            // IOException after exactly three GET_ENTRY requests.
            using (FakeEcr ecr = new FakeEcr(cmd => cmd != 5 ? FakeEcr.Open(cmd) : FakeEcr.Frame(5, CONTENT, lrc_xor: 1)))
            using (CardReader reader = new CardReader("COM8"))
            {
                Assert.Throws<IOException>(() => reader.GetReceipt(0));
                Assert.Equal(3, ecr.Requests.Count(cmd => cmd == 5));
            }
        }

        [Fact]
        public void ErrorReply_IsThrownWithItsText_AndNoReplyIsTheTimeout()
        {
            TestMemory.ResetGlobalVar();
            // GET_ECR_INFO falls to Open's error reply, so the count stays -1 and EcrInfo stays
            // false. GET_ENTRY_INFO gets no bytes at all, so the port's read time-out ends in
            // TimeoutException.
            using (FakeEcr ecr = new FakeEcr(cmd => cmd == 5 ? FakeEcr.Error("Błąd odczytu pamięci") : cmd == 4 ? new byte[0] : FakeEcr.Open(cmd)))
            using (CardReader reader = new CardReader("COM8"))
            {
                Assert.Equal(-1, GlobalVar.transmissionFailCount);
                Assert.False(GlobalVar.EcrInfo);

                Exception ex = Assert.Throws<Exception>(() => reader.GetReceipt(0));
                Assert.Equal("Błąd odczytu pamięci", ex.Message);
                // An error reply is thrown at once and not asked for again, so only one GET_ENTRY
                // request reaches the register.
                Assert.Single(ecr.Requests, (byte)5);

                DateTime time;
                ushort receipt_no, z_no;
                CardReader.EcrMode mode;
                Assert.Throws<TimeoutException>(() => reader.GetInfoOfEntry(0, out time, out receipt_no, out z_no, out mode));
            }
        }

        /// <summary>
        /// Opens a reader on the view and page given, and checks its count of pages and entries.
        /// </summary>
        private static CardReader OpenView(int source, int type, int selection, uint page, uint pages, uint entries)
        {
            GlobalVar.FMEJState = source;
            GlobalVar.FMEJ_Type_Bill_State = type;
            GlobalVar.FMEJ_Bill_Event_State = selection;
            GlobalVar.SelectedIndexOfFmEntry = page;
            CardReader reader = new CardReader("COM7");
            Assert.Equal(pages, GlobalVar.NumberOfFmEntries);
            Assert.Equal(entries, reader.NumerOfEntries);
            return reader;
        }

        [Fact]
        public void Views_ComeInPagesForFmReceiptsAlone_AndCanHideReceipts()
        {
            TestMemory.ResetGlobalVar();
            using (PortLink.Ecr(TestMemory.Load()))
            {
                // Of the 3 pages of FM receipts, page 0 holds 2 entries and page 2 holds 1. Page 3
                // lies past the end, so it keeps the count of pages but holds no entries.
                OpenView(0, 0, 1, 0, 3, 2).Dispose();
                OpenView(0, 0, 1, 2, 3, 1).Dispose();
                OpenView(0, 0, 1, 3, 3, 0).Dispose();
                OpenView(0, 1, 5, 0, 0, 3).Dispose();
                using (CardReader reader = OpenView(1, 0, 2, 0, 0, 6))
                {
                    // Hiding receipts reopens the view, which leaves 2 of the 6 PM entries.
                    reader.ShowHideRecEntries(false);
                    Assert.Equal(2u, reader.NumerOfEntries);
                }
            }
        }

        [Fact]
        public void Search_FindsTheFirstMatchFromTheIndex_OrSaysNotFound_OrIsSkippedWhenEmpty()
        {
            TestMemory.ResetGlobalVar();
            GlobalVar.FMEJState = 1;
            GlobalVar.FMEJ_Bill_Event_State = 2;
            using (PortLink.Ecr(TestMemory.Load()))
            using (CardReader reader = new CardReader("COM7"))
            {
                // U+00D1 goes out as the byte 0xD1, which is Ń in Windows-1250, so the value
                // matches KOŃCÓWKA. The first match at or after index 0 is entry 4.
                GlobalVar.pluName = "KO\u00d1C";
                string html = reader.GetReceiptAsHtml(0);
                Assert.Equal(4u, GlobalVar.indexOfReceiptNo);
                Assert.False(GlobalVar.indexOfReceiptNotFound);
                // HtmlEncode turns Ó (211) into a numeric reference but leaves Ń, which lies above
                // 255. The receipt and daily numbers show one higher than stored.
                Assert.Matches("^<pre>Rejestracja\r\n2/3/24 10:0 KF: 1 DOB: 2\r\nPARAGON FISKALNY\r\nKOŃC&#211;WKA SCHABU B 18,75\r\nPL TEST 0001</pre>$", html);

                GlobalVar.pluName = "";
                GlobalVar.docNum = "99";
                // No entry from index 1 on has document number 99, so indexOfReceiptNo keeps the
                // index asked for and the flag says not found.
                reader.GetReceiptAsHtml(1);
                Assert.Equal(1u, GlobalVar.indexOfReceiptNo);
                Assert.True(GlobalVar.indexOfReceiptNotFound);

                GlobalVar.docNum = "";
                Assert.Contains("RAPORT DOBOWY", reader.GetReceiptAsHtml(3));
                Assert.Equal(3u, GlobalVar.indexOfReceiptNo);
            }
        }

        [Fact]
        public void UsbCdcPorts_TakeTheComNameFromFriendlyNames_AndListThoseWhoseFileExists()
        {
            string key = @"SYSTEM\CurrentControlSet\Enum\USB\VID_1234&PID_00AB";
            // Only the first name holds a COM name in closed brackets.
            string[] names = { "USB Serial Device (COM12)", "No port", "Broken (COM5", "" };
            try
            {
                for (int i = 0; i < names.Length; i++)
                {
                    Registry.LocalMachine.CreateSubKey(key + @"\" + i).SetValue("FriendlyName", names[i]);
                }
                Assert.Equal(new[] { "COM12" }, UsbCdcPorts.GetNameOfInstalledUsbCdcPorts(0x1234, 0xAB));
                // A port counts as available only once a file of its name exists in the working
                // folder.
                Assert.Empty(UsbCdcPorts.GetNameOfAvailableUsbCdcPorts(0x1234, 0xAB));
                File.WriteAllText("COM12", "");
                Assert.Equal(new[] { "COM12" }, UsbCdcPorts.GetNameOfAvailableUsbCdcPorts(0x1234, 0xAB));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(key);
                File.Delete("COM12");
            }
        }
    }
}
