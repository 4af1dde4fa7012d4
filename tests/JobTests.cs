/*
 * Drives each job of the reader window end to end and checks what the user would see. Every test
 * opens a GuiDriver on one of three memories: the default one, one from TestMemory.Load that the
 * test has edited, or null, which yields a window with no port. It then clicks buttons, types into
 * fields and picks menu items, and compares the status line, control values, the collected message
 * texts and any files written. Save tests set gui.FileName to a path inside m_folder before
 * running a menu item, and the folder is deleted when xUnit disposes the test instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valvoria.FMReader.Tests
{
    /// <summary>
    /// One test for each job of the program, driving its window over the ECR stand-in on the test
    /// memory: FM daily reports 1-12 March 2024 at 21:00, FM receipts on three daily reports, PM
    /// documents with numbers and items.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own temporary folder
        /// named by a GUID in N format (32 hex digits, no dashes). The file-count assertions in the
        /// save tests therefore see only that test's files.
        /// </summary>
        private readonly string m_folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fmreader-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // The recursive delete removes every file the save tests wrote along with the folder,
            // and does so once per test.
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// Every expected status line ends with this suffix. The connect test removes ecrInfo from
        /// memory and then expects No Info here, so this count comes from that entry.
        /// </summary>
        private const string TRANSFER = "   Błędy transmisji: 2";
        /// <summary>
        /// Expected when the driver is built with null memory: once on start, and again when the
        /// search button is pressed with no connection.
        /// </summary>
        private const string NO_PORT = "Niepoprawne ustawienia komunikacji z czytnikiem kart. Sprawdź połączenie USB i port szeregowy";

        [Fact]
        public void Start_ListsTheRegisterPort_OrWarnsWithoutIt()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // The default memory offers exactly one port, so the combo box holds only COM7 and
                // no message is raised.
                Assert.Equal(new object[] { "COM7" }, gui.Get<ComboBox>("m_cmb_com_port").Items.Cast<object>());
                Assert.Empty(gui.Messages);
            }
            // With null memory the port list stays empty, and the NO_PORT warning is the only
            // message.
            using (GuiDriver gui = new GuiDriver(null))
            {
                Assert.Empty(gui.Get<ComboBox>("m_cmb_com_port").Items);
                Assert.Equal(new[] { NO_PORT }, gui.Messages);
            }
        }

        [Fact]
        public void Connect_ShowsStatusIdFillLevelSizesAndVersions()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Opening the default memory lands on the first of the 12 entries, with the whole
                // range 1-12 selected.
                Assert.Equal("Paragon: 1/12   Zakres: 1-12" + TRANSFER, gui.Status);
                Assert.Equal("Id:: 0B0A09080706050403020100", gui.Get<ToolStripStatusLabel>("m_lbl_unique_id").Text);
                // Used 22 of a capacity of 100 gives the bar value 22. The free text below is 100
                // - 22 = 78.
                Assert.Equal(22, gui.Get<ToolStripProgressBar>("m_pb_used_free").Value);
                Assert.Equal("100 RFD", gui.Get<TextBox>("m_show_memory_size").Text);
                Assert.Equal("22 RFD", gui.Get<TextBox>("m_show_memory_used").Text);
                Assert.Equal("78 RFD", gui.Get<TextBox>("m_show_memory_free").Text);
                Assert.Equal("ECR 1.07", gui.Get<TextBox>("m_ecr_version").Text);
                Assert.Equal("FM 2.03", gui.Get<TextBox>("m_fm_version").Text);
            }

            // With ecrInfo removed, both the transfer-error count in the status and the ECR
            // version text fall back to No Info.
            Dictionary<string, object> memory = TestMemory.Load();
            memory.Remove("ecrInfo");
            using (GuiDriver gui = new GuiDriver(memory))
            {
                Assert.Equal("Paragon: 1/12   Zakres: 1-12   Błędy transmisji: No Info", gui.Status);
                Assert.Equal("No Info", gui.Get<TextBox>("m_ecr_version").Text);
            }
        }

        [Fact]
        public void ChooseSourceTypeViewAndEventType_EachReloadsItsView()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Each View call changes the selections that the test name calls source, type,
                // view and, as an optional fourth argument, event type. The status is read right
                // after, so every change must reload the entries. Here (0,1,0) leaves a single
                // entry.
                gui.View(0, 1, 0);
                Assert.Equal("Paragon: 1/1   Zakres: 1-1" + TRANSFER, gui.Status);
                gui.View(0, 1, 5);
                Assert.Equal("Paragon: 1/3   Zakres: 1-3" + TRANSFER, gui.Status);
                // End moves to the last of the three entries. The next View call is expected to
                // reset the position to 1.
                gui.Click("m_btn_end");
                Assert.Equal("Paragon: 3/3   Zakres: 1-3" + TRANSFER, gui.Status);
                gui.View(0, 1, 5, 1);
                Assert.Equal("Paragon: 1/1   Zakres: 1-1" + TRANSFER, gui.Status);
                // A selection with no entries shows pusty in place of the position and range part.
                gui.View(0, 1, 1);
                Assert.Equal("pusty" + TRANSFER, gui.Status);

                // With first argument 1 the identity label also changes, from the Id form to a
                // two-part form.
                gui.View(1, 0, 2);
                Assert.Equal("Paragon: 1/6   Zakres: 1-6" + TRANSFER, gui.Status);
                Assert.Equal("Wyświetl rejestry NO: FFFEFDFC     Wprowadzono:: FBFAF9F8F7F6F5F4F3F2F1F0",
                             gui.Get<ToolStripStatusLabel>("m_lbl_unique_id").Text);
                gui.View(1, 1, 0);
                Assert.Equal("Paragon: 1/1   Zakres: 1-1" + TRANSFER, gui.Status);
                // Returning to (0,0,0) must restore the full list of 12, so no view keeps another
                // view's narrowed state.
                gui.View(0, 0, 0);
                Assert.Equal("Paragon: 1/12   Zakres: 1-12" + TRANSFER, gui.Status);
            }
        }

        [Fact]
        public void Navigate_MovesWithinTheEntries_AndPagesThroughFmReceipts()
        {
            // Each step pairs a button with the position expected after it, starting from 1 of 12:
            // End gives 12, Start 1, +10 gives 11, +100 stops at 12, -1 gives 11, -10 gives 1, +1
            // gives 2, and -100 stops at 1. Moves never wrap past either end.
            var steps = new[] { Tuple.Create("m_btn_end", 12), Tuple.Create("m_btn_start", 1), Tuple.Create("m_btn_forward_10", 11),
                                Tuple.Create("m_btn_forward_100", 12), Tuple.Create("m_btn_back_1", 11), Tuple.Create("m_btn_back_10", 1),
                                Tuple.Create("m_btn_forward_1", 2), Tuple.Create("m_btn_back_100", 1) };
            using (GuiDriver gui = new GuiDriver())
            {
                foreach (var step in steps)
                {
                    gui.Click(step.Item1);
                    Assert.Equal("Paragon: " + step.Item2 + "/12   Zakres: 1-12" + TRANSFER, gui.Status);
                }

                // This view pages its entries: page 1 of 3 holds receipts 1-2.
                gui.View(0, 0, 1);
                Assert.Equal("Paragon: 1/2   Zakres: 1-2   Strona: 1/3" + TRANSFER, gui.Status);
                // Two forward steps from receipt 1 of 2 pass the last receipt of the page and move
                // to page 2, back at position 1.
                gui.Click("m_btn_forward_1");
                gui.Click("m_btn_forward_1");
                Assert.Equal("Paragon: 1/2   Zakres: 1-2   Strona: 2/3" + TRANSFER, gui.Status);
                // The first End reaches the last receipt of the page. The second crosses to the
                // last page, which holds a single receipt.
                gui.Click("m_btn_end");
                gui.Click("m_btn_end");
                Assert.Equal("Paragon: 1/1   Zakres: 1-1   Strona: 3/3" + TRANSFER, gui.Status);
                // Going back from the only receipt of page 3 lands on page 2 at position 1 of 2.
                gui.Click("m_btn_back_1");
                Assert.Equal("Paragon: 1/2   Zakres: 1-2   Strona: 2/3" + TRANSFER, gui.Status);
            }

            // With null memory the navigation clicks are expected to raise no message. Searching
            // through button1 then raises only the NO_PORT warning.
            using (GuiDriver gui = new GuiDriver(null))
            {
                foreach (var step in steps)
                {
                    gui.Click(step.Item1);
                }
                gui.Click("button1");
                Assert.Equal(new[] { NO_PORT }, gui.Messages);
            }
        }

        [Fact]
        public void GoToDocumentNumber_ShowsIt_OrSaysWhyNot()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                gui.Type("m_txt_goto3_index", "5");
                gui.Click("m_btn_goto3");
                Assert.Equal("Paragon: 5/12   Zakres: 1-12" + TRANSFER, gui.Status);

                // Each bad number adds one message, in order: empty, zero, non-digits, and 13,
                // which is above the 12 documents. Zero and 13 share the same out-of-range text
                // showing 1-12.
                foreach (string number in new[] { "", "0", "x1", "13" })
                {
                    gui.Type("m_txt_goto3_index", number);
                    gui.Click("m_btn_goto3");
                }
                // After the range is narrowed to 2-4, number 8 exists but lies outside it. It is
                // refused, and the position stays at 2, where the range put it.
                SetNumberRange(gui, "2", "4");
                gui.Type("m_txt_goto3_index", "8");
                gui.Click("m_btn_goto3");

                Assert.Equal(new[] { "Podaj numer dokumentu.",
                                     "Podaj istniejący numer dokumentu. \nDostępny zakres: 1-12",
                                     "Numer dokumentu powinien zawierać wyłącznie cyfry. Sprawdź wprowadzoną wartość.",
                                     "Podaj istniejący numer dokumentu. \nDostępny zakres: 1-12",
                                     "Brak dokumentu o podanym numerze w wybranym zakresie." }, gui.Messages);
                Assert.Equal("Paragon: 2/12   Zakres: 2-4" + TRANSFER, gui.Status);
            }
        }

        [Fact]
        public void GoToDate_ShowsTheFirstEntryOfThatDay()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // A date of 5 March is expected to select entry 5 with no message.
                gui.Get<DateTimePicker>("m_date_time_goto1").Value = new DateTime(2024, 3, 5);
                gui.Click("m_btn_goto1");
                Assert.Equal("Paragon: 5/12   Zakres: 1-12" + TRANSFER, gui.Status);
                Assert.Empty(gui.Messages);
            }
        }

        [Fact]
        public void GoToDateAndTime_ShowsThatEntry_OrSaysNoneIsThere()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Both pickers are set to 7 March, and the time 21:00 matches entry 7 exactly.
                gui.Get<DateTimePicker>("m_date_time_goto1").Value = new DateTime(2024, 3, 7);
                gui.Get<DateTimePicker>("m_date_time_goto2").Value = new DateTime(2024, 3, 7, 21, 0, 0);
                gui.Click("m_btn_goto2");
                Assert.Equal("Paragon: 7/12   Zakres: 1-12" + TRANSFER, gui.Status);

                // One minute earlier finds nothing, so the time must match exactly rather than to
                // the nearest entry.
                gui.Get<DateTimePicker>("m_date_time_goto2").Value = new DateTime(2024, 3, 7, 20, 59, 0);
                gui.Click("m_btn_goto2");
                Assert.Equal(new[] { "Brak dokumentów dla wskazanej daty i godziny." }, gui.Messages);
            }
        }

        /// <summary>
        /// Checks the number-range radio button first, then types both ends and confirms with
        /// m_btn_range.
        /// </summary>
        private static void SetNumberRange(GuiDriver gui, string start, string stop)
        {
            gui.Get<RadioButton>("m_range_checkbox").Checked = true;
            gui.Type("m_txt_range_start_no", start);
            gui.Type("m_txt_range_stop_no", stop);
            gui.Click("m_btn_range");
        }

        [Fact]
        public void RangeByNumbers_NarrowsTheEntries_AfterItsChecks()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Five bad pairs are each refused, giving the five messages asserted below in that
                // order. Range and position stay at their starting values.
                foreach (string[] range in new[] { new[] { "", "4" }, new[] { "0", "4" }, new[] { "a", "4" }, new[] { "2", "13" }, new[] { "5", "3" } })
                {
                    SetNumberRange(gui, range[0], range[1]);
                }
                Assert.Equal("Paragon: 1/12   Zakres: 1-12" + TRANSFER, gui.Status);

                // A valid range moves to its start, but the status total stays 12, because the
                // position is counted over all documents and not within the range. End then goes
                // to 4, the end of the range.
                SetNumberRange(gui, "2", "4");
                Assert.Equal("Paragon: 2/12   Zakres: 2-4" + TRANSFER, gui.Status);
                gui.Click("m_btn_end");
                Assert.Equal("Paragon: 4/12   Zakres: 2-4" + TRANSFER, gui.Status);
                Assert.Equal(new[] { "Zakres nie może być pusty.",
                                     "Zakres nie może być zerowy. Sprawdź wprowadzone wartości.",
                                     "Zakres powinien zawierać wyłącznie cyfry. Sprawdź wprowadzone wartości.",
                                     "Zakres końcowy nie może być większy niż ilość dokumentów. \nDostępny zakres: 1-12",
                                     "Wartość początkowa nie może być większa, niż wartość końcowa zakresu." }, gui.Messages);
            }
        }

        /// <summary>
        /// Checks the date-range radio button before setting both pickers and confirming.
        /// </summary>
        private static void SetDateRange(GuiDriver gui, DateTime start, DateTime stop)
        {
            gui.Get<RadioButton>("m_range_date_checkbox").Checked = true;
            gui.Get<DateTimePicker>("m_txt_range_start_date").Value = start;
            gui.Get<DateTimePicker>("m_txt_range_stop_date").Value = stop;
            gui.Click("m_btn_date_range");
        }

        [Fact]
        public void RangeByDates_NarrowsTheEntriesToThatPeriod_OrSaysWhyNot()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // 3 to 5 March covers entries 3-5, and the position moves to 3.
                SetDateRange(gui, new DateTime(2024, 3, 3), new DateTime(2024, 3, 5));
                Assert.Equal("Paragon: 3/12   Zakres: 3-5" + TRANSFER, gui.Status);

                // A start later than the stop, and a period with no documents, are both refused.
                // Afterwards the range reads 1-12 while the position stays at 3.
                SetDateRange(gui, new DateTime(2024, 3, 6), new DateTime(2024, 3, 5));
                SetDateRange(gui, new DateTime(2025, 1, 1), new DateTime(2025, 1, 2));
                Assert.Equal("Paragon: 3/12   Zakres: 1-12" + TRANSFER, gui.Status);

                // In view (1,0,1) there are no documents on 3 March, which gives the second
                // no-documents message. The status then shows that view's two entries.
                gui.View(1, 0, 1);
                SetDateRange(gui, new DateTime(2024, 3, 3), new DateTime(2024, 3, 3));
                Assert.Equal(new[] { "Data początkowa nie może być późniejsza, niż data końcowa. Sprawdź wprowadzony zakres.",
                                     "Brak dokumentów w wybranym okresie.", "Brak dokumentów w wybranym okresie." }, gui.Messages);
                Assert.Equal("Paragon: 1/2   Zakres: 1-2" + TRANSFER, gui.Status);
            }
        }

        [Fact]
        public void FullRange_TakesBackAllEntries()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                SetNumberRange(gui, "2", "4");
                // Choosing all restores the range to 1-12 but keeps the current position, 2.
                gui.Get<RadioButton>("m_rb_all").Checked = true;
                gui.Pump();
                Assert.Equal("Paragon: 2/12   Zakres: 1-12" + TRANSFER, gui.Status);
            }
        }

        [Fact]
        public void FindNext_ByPluNameDocumentNumberAndVatRate_ShowsTheMatchingDocument()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                gui.View(1, 0, 2);
                // Each row holds document number, PLU name, VAT rate and the expected position out
                // of 6. The rows search by part of a name, and by number 6 with rate a.
                var searches = new[] { new[] { "", "śląska", "", "2" }, new[] { "", "KOŃC", "", "5" }, new[] { "6", "", "a", "6" } };
                foreach (string[] search in searches)
                {
                    gui.Type("docnum_text", search[0]);
                    gui.Type("pluName_txt", search[1]);
                    gui.Type("taxRate_txt", search[2]);
                    gui.Click("button1");
                    Assert.Equal("Paragon: " + search[3] + "/6   Zakres: 1-6" + TRANSFER, gui.Status);
                }
            }
        }

        /// <summary>
        /// Sets the path the save will use before running the menu item, and returns it so the test
        /// can read the file back.
        /// </summary>
        private string SaveDocument(GuiDriver gui, string menu_item, string name)
        {
            string file = Path.Combine(m_folder, name);
            gui.FileName = file;
            gui.Menu(menu_item);
            return file;
        }

        /// <summary>
        /// Regex for report 3 as written to a file: its text lines, then Sign: followed by exactly
        /// 128 lowercase hex digits at the end of the file.
        /// </summary>
        private const string SIGNED_REPORT_3 = "^Z\r\n3/3/24 21:0 KF: 1 DOB: 3\r\nRAPORT DOBOWY\r\nRaport nr 3\r\nPL TEST 0001Sign:[0-9a-f]{128}$";

        [Fact]
        public void SaveDocument_WritesItsTextAndTheRegistersSignature()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Two forward steps from entry 1 select entry 3, the report the regex expects.
                gui.Click("m_btn_forward_1");
                gui.Click("m_btn_forward_1");
                string file = SaveDocument(gui, "saveDocToolStripMenuItem", "doc.txt");
                Assert.Matches(SIGNED_REPORT_3, File.ReadAllText(file));
            }
        }

        [Fact]
        public void SaveRange_WritesOneNumberedFileForEachDocumentOfTheRange()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // A range save writes one file per document number, adding _N before the
                // extension. The range 2-4 yields three files and none under the chosen name
                // itself.
                SetNumberRange(gui, "2", "4");
                SaveDocument(gui, "saveRangeToolStripMenuItem", "range.txt");
                Assert.Equal(new[] { "range_2.txt", "range_3.txt", "range_4.txt" },
                             Directory.GetFiles(m_folder).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Matches(SIGNED_REPORT_3, File.ReadAllText(Path.Combine(m_folder, "range_3.txt")));
            }
        }

        [Fact]
        public void SaveAll_WritesEveryDocument()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                SaveDocument(gui, "saveAllDocsToolStripMenuItem", "all.txt");
                // Both sides are sorted before comparing, since GetFiles order is not fixed;
                // string order puts all_10 before all_2 on both sides.
                Assert.Equal(Enumerable.Range(1, 12).Select(i => "all_" + i + ".txt").OrderBy(f => f),
                             Directory.GetFiles(m_folder).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Matches(SIGNED_REPORT_3, File.ReadAllText(Path.Combine(m_folder, "all_3.txt")));
            }
        }

        [Fact]
        public void CheckDocument_MatchesASavedOne_AndNotOnceChanged()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // The file as saved is expected to check as valid. Replacing the report number in
                // its text makes the same signature fail, which gives the second message.
                string file = SaveDocument(gui, "saveDocToolStripMenuItem", "doc.txt");
                gui.FileName = file;
                gui.Menu("checkDocToolStripMenuItem");

                File.WriteAllText(file, File.ReadAllText(file).Replace("Raport nr 1", "Raport nr 7"));
                gui.FileName = file;
                gui.Menu("checkDocToolStripMenuItem");

                Assert.Equal(new[] { "Podpis zgodny - dokument jest prawidłowy.", "Podpis niezgodny - dokument jest nieprawidłowy." }, gui.Messages);
            }
        }

        [Fact]
        public void ClearCard_EmptiesTheFiscalMemory()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Called by method name rather than by a menu click. The messages expected are the
                // confirmation prompt and then the success text, after which the status is pusty
                // and used memory is 0.
                gui.Call("m_menu_item_clear_card_Click");
                Assert.Equal(new[] { "Clear FM card?", "FM card has been cleared." }, gui.Messages);
                Assert.Equal("pusty" + TRANSFER, gui.Status);
                Assert.Equal("0 RFD", gui.Get<TextBox>("m_show_memory_used").Text);
            }
        }

        [Fact]
        public void Exit_ClosesTheWindowAndTheReader()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                // Exit is expected both to dispose the form and to leave the driver's Reader null.
                gui.Menu("m_menu_item_exit");
                Assert.True(gui.Gui.IsDisposed);
                Assert.Null(gui.Reader);
            }
        }

        [Fact]
        public void Cancel_StopsARunningSave()
        {
            Dictionary<string, object> memory = TestMemory.Load();
            // Capacity is raised to 5000, then 2000 copies of the first entry are appended, giving
            // 2012 entries, so saving all runs long enough to be cancelled.
            memory["fmCapacity"] = 5000;
            var reports = (IList)((Dictionary<string, object>)((IList)memory["views"])[0])["entries"];
            for (int i = 0; i < 2000; i++)
            {
                reports.Add(reports[0]);
            }
            using (GuiDriver gui = new GuiDriver(memory))
            {
                // With cancellation requested, between 1 and 1000 files are expected, fewer than
                // the 2012 a full save writes. The main panel must be enabled again afterwards.
                gui.CancelProgress = true;
                SaveDocument(gui, "saveAllDocsToolStripMenuItem", "all.txt");
                Assert.InRange(Directory.GetFiles(m_folder).Length, 1, 1000);
                Assert.True(gui.Get<TableLayoutPanel>("m_tlp_main").Enabled);
            }
        }

        [Fact]
        public void EjDetailReport_ShowsTheFirstAndLastReceiptsAndDailyReports()
        {
            using (GuiDriver gui = new GuiDriver())
            {
                gui.View(1, 0, 2);
                // The report is built from the driver's Reader directly after view (1,0,2) is
                // loaded. The assertion looks for four blocks in order, each ended by a line of 30
                // dashes between newlines.
                string report = new Report(gui.Reader).GetDetailReport();
                string nl = Environment.NewLine, line = nl + "------------------------------" + nl;
                Assert.Contains("Pierwszy paragon:" + nl + "1/3/24 8:0 KF: 1 DOB: 1" + line +
                                "Ostatni paragon:" + nl + "2/3/24 11:0 KF: 2 DOB: 2" + line +
                                "Pierwszy raport dobowy:" + nl + "1/3/24 21:0 KF: 1 DOB: 1" + line +
                                "Ostatni raport dobowy:" + nl + "1/3/24 21:0 KF: 1 DOB: 1" + line, report);
            }
        }
    }
}
