/*
 * Builds a plain-text report of the electronic journal from a CardReader. The report has a date
 * and time header, the first and last sales receipts, the first and last Z reports, and used and
 * free space as percentages. GetDetailReport is the only public entry point. It creates the shared
 * m_receipt buffer, and every private helper appends to that buffer, so the helpers depend on it
 * having been created first.
 */
using System;
using System.Text;

namespace Valvoria.FMReader {
    class Report {
        private CardReader m_card_reader;
        /// <summary>
        /// Report text being assembled. It is created anew on each GetDetailReport call, so
        /// repeated calls do not carry over earlier output.
        /// </summary>
        private StringBuilder m_receipt;

        public Report(CardReader card_reader) {
            m_card_reader = card_reader;
        }

        /// <summary>
        /// An entry counts as fiscal when any byte of its receipt data equals 0x19. Empty data
        /// gives false.
        /// </summary>
        private bool IsReceiptFiscal(uint idx) {

            byte[] receipt = m_card_reader.GetReceipt(idx);

            foreach (byte b in receipt) {
                if (b == 0x19)
                    return true;
            }
            return false;

        }

        /// <summary>
        /// Receipt and Z numbers are printed one-based, so a stored 0 prints as 1. The year is
        /// printed as two digits, so 2023 prints as 23.
        /// </summary>
        private void PrintReceiptInEJournal(DateTime date_time, ushort receipt_no, ushort z_report) {

            m_receipt.AppendFormat(ReportResx.DATE_TIME_R_NO_Z_NO,
                                   date_time.Day,
                                   date_time.Month,
                                   date_time.Year % 100,
                                   date_time.Hour,
                                   date_time.Minute,
                                   (1 + receipt_no),
                                   (1 + z_report));
            m_receipt.AppendLine();
            m_receipt.AppendLine(ReportResx.SEP_LINE);

        }

        /// <summary>
        /// Scans forward for the first REGISTER_CUSTOMER entry. If the loop finishes without a
        /// break, idx equals no_entries and NO_RECORD is written instead.
        /// </summary>
        private void PrintFirstSalesReceiptInEJournal() {
            m_receipt.AppendLine(ReportResx.FIRST_SALE_RECEIPT);
            uint no_entries = m_card_reader.NumerOfEntries;
            uint idx = 0;
            for (; idx < no_entries; idx++) {
                DateTime date_time;
                ushort daily, receipt;
                CardReader.EcrMode mode;

                m_card_reader.GetInfoOfEntry(idx, out date_time, out receipt, out daily, out mode);
                if (mode == CardReader.EcrMode.REGISTER_CUSTOMER) {
                    PrintReceiptInEJournal(date_time, receipt, daily);
                    break;
                }
            }
            if (idx == no_entries) {
                m_receipt.AppendLine(ReportResx.NO_RECORD);
            }
        }

        /// <summary>
        /// Counts idx down from the entry count to 1 and reads entry idx - 1, so the unsigned index
        /// never goes below zero. idx ends at 0 only when nothing matched.
        /// </summary>
        private void PrintLastSalesReceiptInEJournal() {
            m_receipt.AppendLine(ReportResx.LAST_SALE_RECEIPT);
            uint no_entries = m_card_reader.NumerOfEntries;
            uint idx = no_entries;
            for (; idx > 0; idx--) {
                DateTime date_time;
                ushort daily, receipt;
                CardReader.EcrMode mode;

                m_card_reader.GetInfoOfEntry(idx - 1, out date_time, out receipt, out daily, out mode);
                if (mode == CardReader.EcrMode.REGISTER_CUSTOMER) {
                    PrintReceiptInEJournal(date_time, receipt, daily);
                    break;
                }
            }
            if (idx == 0) {
                m_receipt.AppendLine(ReportResx.NO_RECORD);
            }
        }

        private void PrintFirstZReportInEJournal() {
            m_receipt.AppendLine(ReportResx.FIRST_Z_REPORT);
            uint no_entries = m_card_reader.NumerOfEntries;
            uint idx = 0;
            for (; idx < no_entries; idx++) {
                DateTime date_time;
                ushort daily, receipt;
                CardReader.EcrMode mode;

                m_card_reader.GetInfoOfEntry(idx, out date_time, out receipt, out daily, out mode);
                // The && checks the mode first, so IsReceiptFiscal fetches a whole receipt only
                // for Z_DAILY_SALES entries.
                if (mode == CardReader.EcrMode.Z_DAILY_SALES && IsReceiptFiscal(idx)) {
                    PrintReceiptInEJournal(date_time, receipt, daily);
                    break;
                }
            }
            if (idx == no_entries) {
                m_receipt.AppendLine(ReportResx.NO_RECORD);
            }
        }

        private void PrintLastZReportInEJournal() {
            m_receipt.AppendLine(ReportResx.LAST_Z_REPORT);
            uint no_entries = m_card_reader.NumerOfEntries;
            uint idx = no_entries;
            for (; idx > 0; idx--) {
                DateTime date_time;
                ushort daily, receipt;
                CardReader.EcrMode mode;

                m_card_reader.GetInfoOfEntry(idx - 1, out date_time, out receipt, out daily, out mode);
                // Uses the same idx - 1 offset as the reverse sales scan, so the fiscal check
                // reads the entry that was just inspected.
                if (mode == CardReader.EcrMode.Z_DAILY_SALES && IsReceiptFiscal(idx - 1)) {
                    PrintReceiptInEJournal(date_time, receipt, daily);
                    break;
                }
            }
            if (idx == 0) {
                m_receipt.AppendLine(ReportResx.NO_RECORD);
            }
        }

        /// <summary>
        /// Both totals are scaled by 100/1398 and truncated separately before subtracting. For
        /// example, with free 700 and used 698, all_lines = 139800/1398 = 100, the used part =
        /// 69800/1398 = 49, and the result is 51.
        /// </summary>
        private uint GetEJFreeLines() {
            uint free_space = m_card_reader.FreeSpace;
            uint used_space = m_card_reader.UsedSpace;
            uint all_lines = (free_space + used_space) * 100 / 1398;
            uint rest_lines = all_lines - used_space * 100 / 1398;
            return rest_lines;

        }

        /// <summary>
        /// Integer division truncates, so used 1397 gives 139700/1398 = 99, not 100.
        /// </summary>
        private uint GetEJUsedLines() {
            uint all_records = m_card_reader.UsedSpace;
            uint used_lines = all_records * 100 / 1398;
            return used_lines;
        }

        public string GetDetailReport() {
            m_receipt = new StringBuilder();
            m_receipt.AppendFormat(ReportResx.DATE, System.DateTime.Now.Day, System.DateTime.Now.Month, System.DateTime.Now.Year);
            m_receipt.AppendLine();
            m_receipt.AppendFormat(ReportResx.TIME, System.DateTime.Now.Hour, System.DateTime.Now.Minute);
            m_receipt.AppendLine();

            m_receipt.AppendLine();
            m_receipt.AppendLine(ReportResx.EJ_DETAIL_REPORT);
            m_receipt.AppendLine();
            m_receipt.AppendLine();
            m_receipt.AppendLine();

            m_receipt.AppendLine(ReportResx.HEADLINE);
            m_receipt.AppendLine(ReportResx.SEP_LINE);
            // The sections are appended in this fixed order under the HEADLINE, and each writes
            // its own title line before its entry or NO_RECORD.
            PrintFirstSalesReceiptInEJournal();
            PrintLastSalesReceiptInEJournal();
            PrintFirstZReportInEJournal();
            PrintLastZReportInEJournal();
            m_receipt.AppendLine(ReportResx.USED_LINES);
            m_receipt.AppendFormat(ReportResx.LINES, GetEJUsedLines());
            m_receipt.AppendLine();
            m_receipt.AppendLine(ReportResx.FREE_LINES);
            m_receipt.AppendFormat(ReportResx.LINES, GetEJFreeLines());
            m_receipt.AppendLine();

            return m_receipt.ToString();
        }

    }
}
