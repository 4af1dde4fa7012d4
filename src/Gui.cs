/*
 * Runs the main window that opens a card reader on a USB CDC serial port, shows its stored entries
 * as HTML in a browser control, and lets the user page, filter, search, save and signature-check
 * them. Choosing a port runs m_cmb_com_port_SelectedIndexChanged, which recreates the CardReader,
 * resets the index fields and calls UpdateGui; UpdateGui rebuilds the selector lists, renders
 * through ShowReceipt, ShowUsedFree and ShowUniqueId, then calls EnableDisableGui. The shown entry
 * and the current range are zero-based indexes, and uint.MaxValue in them means nothing is
 * selected. Static GlobalVar fields, written by the selector handlers and read while rendering and
 * navigating, hold the mode, type, event and page choices. Long scans run on four
 * BackgroundWorkers that share one progress handler and one completion handler while a modal
 * ProgressBarWindow is open, and CancelCheck tells the completion handler whether to close that
 * window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Valvoria.FMReader
{
    public class Gui : Form
    {
        // -------- types --------

        private class SaveParameters
        {
            /// <summary>
            /// For a save this is the target path, or the base path that gets a per-entry suffix;
            /// in check mode it is the file that is read back and verified.
            /// </summary>
            public string file_name;
            /// <summary>
            /// Zero-based and inclusive, like last_idx; the save worker walks every index from
            /// first_idx through last_idx.
            /// </summary>
            public uint first_idx;
            public uint last_idx;
            /// <summary>
            /// True writes entries and their signatures to disk; false reads file_name and compares
            /// its stored signature. It is false when a caller does not set it.
            /// </summary>
            public bool saveFile;
        }

        /// <summary>
        /// Argument handed to both search workers; they read type and date_time, and z_no and r_no
        /// only in the Z_NO_R_NO case.
        /// </summary>
        private class SearchParameters
        {
            /// <summary>
            /// The workers treat DATE_TIME and DATE_TIME_R_NO the same way, comparing only the
            /// timestamp; the go-to buttons build DATE_TIME only.
            /// </summary>
            public enum SearchType
            {
                DATE_TIME,
                DATE_TIME_R_NO,
                Z_NO_R_NO
            };

            public SearchType type;
            public ushort z_no;
            public ushort r_no;
            public DateTime date_time;
        }

        /// <summary>
        /// Argument for the range worker. In the DATE_TIME case the worker reads the two dates,
        /// otherwise z_no_start and z_no_stop; m_btn_date_range_Click builds the DATE_TIME case.
        /// </summary>
        private class RangeParameters
        {
            public enum RangeType
            {
                DATE_TIME,
                Z_NO_R_NO
            };

            public RangeType type;
            public ushort z_no_start;
            public ushort z_no_stop;
            public DateTime date_time_start;
            public DateTime date_time_stop;

        }



        // -------- private objects --------

        private ProgressBarWindow frmPgBar = null;
        /// <summary>
        /// Null while no port is open or when creating the reader failed, so almost every handler
        /// checks it before use. Replaced whenever the port handler runs.
        /// </summary>
        private CardReader m_card_reader;
        /// <summary>
        /// Zero-based index of the shown entry; uint.MaxValue means none. The status bar shows it
        /// plus one.
        /// </summary>
        private uint m_receipt_no;
        /// <summary>
        /// Inclusive zero-based bounds, with m_range_receipt_no_stop, that navigation and searches
        /// stay inside; both equal uint.MaxValue when no range is set.
        /// </summary>
        private uint m_range_receipt_no_start;
        private uint m_range_receipt_no_stop;
        /// <summary>
        /// Set to 1 by a search or range scan that found nothing, and by cancel_bgworker; the
        /// completion handler then closes the progress window instead of showing its finished
        /// state. The success branch of UpdateGui puts it back to 0.
        /// </summary>
        private int CancelCheck;
        private int BreakCheck;


        // -------- constructors --------

        public Gui()
        {
            InitializeComponent();
            // Hides the detail-report toggle, so m_cb_detail_report.Checked changes only through
            // code.
            showFMTools();
            CenterToScreen();
            this.Text = this.Text + " " + Application.ProductVersion;
            // Raises m_rb_CheckedChanged; with no reader yet it only sets which range inputs are
            // enabled.
            m_rb_all.Checked = true;
            // No entry and no range are selected until a port is opened.
            m_receipt_no = uint.MaxValue;
            m_range_receipt_no_start = uint.MaxValue;
            m_range_receipt_no_stop = uint.MaxValue;
            // The time search stays off until the date picker's ValueChanged handler turns it on.
            m_date_time_goto2.Enabled = false;
            m_btn_goto2.Enabled = false;

        }

        /// <summary>
        /// The port list is filled only once the window is visible, so a warning box about missing
        /// ports appears over a shown form. Selecting the first port there opens the reader.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            FillComPortSelection();
        }

       

        /// <summary>
        /// Disposes the reader after the form closes, which releases its port.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (m_card_reader != null)
            {
                m_card_reader.Dispose();
                m_card_reader = null;
            }
            
        }

        private void HandleError(Exception ex)
        {
            MessageBox.Show(ex.Message, GuiResx.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Lists only the USB CDC ports matching the two numeric identifiers passed here. Setting
        /// SelectedIndex to 0 raises m_cmb_com_port_SelectedIndexChanged, which opens the reader
        /// and fills the view.
        /// </summary>
        private void FillComPortSelection()
        {
            m_cmb_com_port.Items.AddRange(UsbCdcPorts.GetNameOfAvailableUsbCdcPorts(0x0525u, 0xA4A7u).ToArray());

            if (m_cmb_com_port.Items.Count > 0)
            {
                m_cmb_com_port.SelectedIndex = 0;
            }
            else
            {
                // With no ports there is no reader, so this call disables the range and go-to
                // panels.
                EnableDisableGui();

                if (m_cmb_com_port.Items.Count == 0)
                {
                    MessageBox.Show(GuiResx.CHECK_USB_COM, GuiResx.CARD_READER_NOT_RESPOND,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// Needs an open reader and a selected entry. The result is an XHTML page whose title
        /// carries the raw index m_receipt_no and whose body holds either the reader's HTML for
        /// that entry or a Report detail report wrapped in a pre block.
        /// </summary>
        private string GetReceiptAsHtml()
        {
            string data = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                          "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n" +
                          "<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n" +
                          "<head>\r\n" +
                          "<title>" + GuiResx.RECEIPT + ": " + m_receipt_no.ToString() + "</title>\r\n" +
                          "</head>\r\n" +
                          "<body>\r\n";

            if (!m_cb_detail_report.Checked)
            {
                data += m_card_reader.GetReceiptAsHtml(m_receipt_no);
            }
            else
            {
                Report report = new Report(m_card_reader);
                data += "<pre>\r\n" + report.GetDetailReport() + "</pre>\r\n";
            }

            return data +
                   "\r\n" +
                   "</body>\r\n" +
                   "</html>";
        }



        /// <summary>
        /// Builds the browser HTML and the status-bar text for the current state. The finally block
        /// writes both even when a reader call throws, so a failure leaves whatever text was built
        /// so far; the exception itself goes on to UpdateGui.
        /// </summary>
        private void ShowReceipt()
        {
            string data = "";
            string status = "";

            try
            {

                if (m_card_reader == null)
                {
                    data = "";
                    status = "";
                }
                else
                {
                    // No entry selected: the browser is left empty and only the status line is
                    // filled in.
                    if (m_receipt_no == uint.MaxValue)
                    {
                        data = "";

                        uint num_of_entries = m_card_reader.NumerOfEntries;

                        if (num_of_entries == 0)
                        {
                            // FM mode with event state 5 and at least one page: the status still
                            // shows the entry, range and page counters although no entry is
                            // loaded.
                            if (GlobalVar.FMEJ_Bill_Event_State == 5 && GlobalVar.FMEJState == 0 && GlobalVar.NumberOfFmEntries != 0)
                            {

                                status = GuiResx.RECEIPT + ": " + (m_receipt_no + 1).ToString() + "/" + m_card_reader.NumerOfEntries.ToString()
                                 + "  " + GuiResx.RANGE + ": " + (m_range_receipt_no_start + 1).ToString() + "-" + (m_range_receipt_no_stop + 1).ToString()
                                 + "  " + GuiResx.PAGE_TEXT + ": " + (GlobalVar.SelectedIndexOfFmEntry + 1).ToString() + "-" + (GlobalVar.NumberOfFmEntries + 1).ToString();

                            }
                            else
                            {
                                status = GuiResx.EMPTY;
                            }
                        }
                        else
                        {
                            // Entries exist but none is selected, for example after a range scan
                            // found nothing, so the count is shown against a placeholder.
                            status = GuiResx.RECEIPT + ": " + GuiResx.NONE + "/" + num_of_entries.ToString();
                        }
                    }
                    else
                    {
                        data = GetReceiptAsHtml();

                        if (!m_cb_detail_report.Checked)
                        {
                            // FM mode with event state 1 splits data into pages, so the status
                            // also shows the one-based page index against NumberOfFmEntries.
                            if (GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0)
                            {
                                status = GuiResx.RECEIPT + ": " + (m_receipt_no + 1).ToString() + "/" + m_card_reader.NumerOfEntries.ToString()
                                    + "   " + GuiResx.RANGE + ": " + (m_range_receipt_no_start + 1).ToString() + "-" + (m_range_receipt_no_stop + 1).ToString()
                                    + "   " + GuiResx.PAGE_TEXT + ": " + (GlobalVar.SelectedIndexOfFmEntry + 1).ToString() + "/" + GlobalVar.NumberOfFmEntries.ToString();

                            }

                            else if ((GlobalVar.FMEJ_Bill_Event_State == 0 || GlobalVar.FMEJ_Bill_Event_State == 1 || GlobalVar.FMEJ_Bill_Event_State == 2) && GlobalVar.FMEJState == 1 && GlobalVar.FMEJ_Type_Bill_State == 0)
                            {
                                // PM mode, document type and event states 0 to 2: the entry to
                                // show comes from GlobalVar.indexOfReceiptNo. A stop bound of 0
                                // skips the upper check. Example: range 0-49 with indexOfReceiptNo
                                // 60 falls back to entry 0 and reports that the entry cannot be
                                // found.
                                m_receipt_no = GlobalVar.indexOfReceiptNo;

                                if (m_range_receipt_no_stop != 0 && m_receipt_no > m_range_receipt_no_stop)
                                {
                                    m_receipt_no = m_range_receipt_no_start;
                                    HandleError(new Exception(GuiResx.CANNOT_FIND_RECEIPT));
                                    data = "";
                                    // GetReceiptAsHtml reads m_receipt_no, so the page is rebuilt
                                    // after the index was moved back to the range start.
                                    data = GetReceiptAsHtml();
                                }
                                else
                                {
                                    // A not-found flag is consumed here and cleared, so it acts
                                    // once; the view moves back to the range start unless it is
                                    // already there.
                                    if(GlobalVar.indexOfReceiptNotFound)
                                    {
                                        GlobalVar.indexOfReceiptNotFound = false;
                                        if(m_receipt_no != m_range_receipt_no_start)
                                        {
                                            m_receipt_no = m_range_receipt_no_start;
                                            data = "";
                                            data = GetReceiptAsHtml();
                                        }
                                    }
                                }

                                status = GuiResx.RECEIPT + ": " + (m_receipt_no + 1).ToString() + "/" + m_card_reader.NumerOfEntries.ToString()
                                 + "   " + GuiResx.RANGE + ": " + (m_range_receipt_no_start + 1).ToString() + "-" + (m_range_receipt_no_stop + 1).ToString();


                            }

                            else
                            {
                                status = GuiResx.RECEIPT + ": " + (m_receipt_no + 1).ToString() + "/" + m_card_reader.NumerOfEntries.ToString()
                                 + "   " + GuiResx.RANGE + ": " + (m_range_receipt_no_start + 1).ToString() + "-" + (m_range_receipt_no_stop + 1).ToString();

                            }

                        }
                        else
                        {
                            status = "";
                        }
                    }
                }

                // The transfer error count is added in every state, even with no reader.
                status += "   " + GuiResx.TRANSFER_ERROR_COUNT + ": ";

                // -1 marks that no count is known; the version boxes then get the same placeholder
                // text.
                if (GlobalVar.transmissionFailCount == -1)
                {
                    status += "No Info";
                    m_fm_version.Text = "No Info";
                    m_ecr_version.Text = "No Info";
                }
                else
                {
                    status += GlobalVar.transmissionFailCount.ToString();

                    if(GlobalVar.fmVersion != null)
                    {
                        // The version bytes are decoded with the system's default ANSI code page.
                        m_fm_version.Text = System.Text.Encoding.Default.GetString(GlobalVar.fmVersion);
                    }

                    if(GlobalVar.ecrVersion != null)
                    {
                        m_ecr_version.Text = System.Text.Encoding.Default.GetString(GlobalVar.ecrVersion);
                    }
                                   
                }
            }
            finally
            {
                // Runs even after an exception, so the browser and status bar always reflect what
                // was built.
                m_web_browser.DocumentText = data;
                m_lbl_receipt_no.Text = status;
            }
        }



        /// <summary>
        /// Puts the entry's date into m_ecr_version and its time into m_fm_version. With no entry,
        /// with the detail report on, or in PM mode on the second event entry it writes a
        /// placeholder and skips the reader. A failed reader call clears both boxes and rethrows.
        /// </summary>
        private void ShowReceiptInfo()
        {
            ushort receipt_no, z_no;
            DateTime timestamp;
            CardReader.EcrMode ecr_mode;

            try
            {
                if (m_receipt_no == uint.MaxValue || m_cb_detail_report.Checked || 
                    (fm_ej_communication_select.SelectedIndex == 1 && bill_event_selection.SelectedIndex == 1))
                {
                    m_ecr_version.Text = "xx";
                    m_fm_version.Text =  "xx";
                    return;
                }

                m_card_reader.GetInfoOfEntry(m_receipt_no, out timestamp, out receipt_no, out z_no, out ecr_mode);
            }
            catch
            {
               
                m_ecr_version.Text = "";
                m_fm_version.Text = "";
                throw;
            }

            

            // Example: a timestamp at 14:05 gives "14:05" in the time box, and the date box gets
            // the day name in parentheses followed by dd.MM.yyyy.
            m_ecr_version.Text = timestamp.ToString("(dddd) dd.MM.yyyy");
            m_fm_version.Text = timestamp.ToString("HH:mm");
        }

        /// <summary>
        /// Divides by 1024 while the value is at least 1024 and keeps the last division as a
        /// fraction. Example: 1536 gives 1.5 and "1.5 KB"; 5,000,000 gives 4882.8125, then the
        /// integer 4882 is divided again to 4.77, so "4.77 MB". The decimal separator follows the
        /// current culture.
        /// </summary>
        private static string FormatBytes(long bytes)
        {
            string[] sizes = { "B", "KB", "MB", "GB", "TB" };
            int i;
            double dblAmt = bytes;
            for (i = 0; i < sizes.Length && bytes >= 1024; i++, bytes /= 1024)
                dblAmt = bytes / 1024.0;

            return String.Format("{0:0.##} {1}", dblAmt, sizes[i]);
        }

        /// <summary>
        /// Fills the progress bar with the used share and the three memory boxes. With no reader
        /// the bar is zeroed and the boxes keep their old text.
        /// </summary>
        private void ShowUsedFree()
        {
            long value, fm_size = 0,fm_used = 0 ,fm_free = 0,fm_total_size, fm_used_size, fm_free_size;

            try
            {
                if (m_card_reader == null)
                {
                    m_pb_used_free.Value = 0;

                    return;
                }
                // Integer percentage: used 250 and free 750 give 25000 / 1000 = 25. When both are
                // zero the long division throws, the bar is zeroed and the exception goes on to
                // UpdateGui.
                value = m_card_reader.UsedSpace * 100;
                value /= m_card_reader.UsedSpace + m_card_reader.FreeSpace;
                fm_size = m_card_reader.FreeSpace + m_card_reader.UsedSpace;
                fm_used = m_card_reader.UsedSpace;
                fm_free = m_card_reader.FreeSpace;
                // The PM display treats each counted unit as 10 bytes: a total of 200 becomes
                // 2000, shown by FormatBytes as "1.95 KB".
                fm_total_size = ((m_card_reader.FreeSpace + m_card_reader.UsedSpace) * 10L);
                fm_used_size = (m_card_reader.UsedSpace * 10L);
                fm_free_size = (m_card_reader.FreeSpace * 10L) ;
               

            }
            catch
            {
                m_pb_used_free.Value = 0;
                throw;
            }

            // The value lies between 0 and 100 as long as used does not exceed used plus free, so
            // the int cast fits the bar.
            m_pb_used_free.Value = (int)value;

            if (fm_ej_communication_select.SelectedIndex == 1)
            {
                // PM mode shows sizes in bytes, KB and so on, while FM mode shows the raw counts
                // with a fixed unit suffix.
                m_show_memory_size.Text = FormatBytes(fm_total_size);
                m_show_memory_used.Text = FormatBytes(fm_used_size);
                m_show_memory_free.Text = FormatBytes(fm_free_size);
            }

            else if (fm_ej_communication_select.SelectedIndex == 0)
            {
                m_show_memory_size.Text = Convert.ToString(fm_size) + " " +"RFD";
                m_show_memory_used.Text = Convert.ToString(fm_used) + " " + "RFD";
                m_show_memory_free.Text = Convert.ToString(fm_free) + " " + "RFD";
            }

        }


        /// <summary>
        /// Writes the reader's identifier to the status bar as uppercase hex, highest byte first.
        /// FM mode shows bytes 11 down to 0; PM mode with a 16-byte identifier first shows bytes 15
        /// down to 12, five spaces, then bytes 11 down to 0 under a second label. A failure clears
        /// the label and rethrows.
        /// </summary>
        private void ShowUniqueId()
        {
            StringBuilder builder;
            byte[] unique_id;

            try
            {
                if (m_card_reader == null)
                {
                    m_lbl_unique_id.Text = "";
                }
                else
                {
                    unique_id = m_card_reader.UniqueId;

                    builder = new StringBuilder();

                    if(GlobalVar.FMEJState == 0)
                    {
                        builder.AppendFormat("{0}: ", GuiResx.ID);
                    }
                    else
                    {
                        // Example: bytes 12 to 15 of 01 02 03 04 are printed as "04030201", since
                        // the loop runs from the top index down.
                        if (unique_id.Length == 16)
                        {
                            builder.AppendFormat("{0}: ", GuiResx.PM_SHOW + " NO");

                            StringBuilder pm_no_hex = new StringBuilder();

                            for (int i = 15; i >= 12; i--)
                            {
                                // "x2" gives two lowercase hex digits per byte, including a
                                // leading zero, so every byte adds exactly two characters; ToUpper
                                // turns them into capitals.
                                pm_no_hex.AppendFormat("{0:x2}", unique_id[i]);
                            }
                            pm_no_hex.Append("     ");

                            builder.Append(pm_no_hex.ToString().ToUpper());

                        }

                        builder.AppendFormat("{0}: ", GuiResx.ID_EJ);
                    }

                    StringBuilder id_hex = new StringBuilder();
                    // Needs at least 12 bytes; a shorter array makes this loop throw, and the
                    // catch below clears the label.
                    for (int i = 11; i >= 0; i--)
                    {
                        id_hex.AppendFormat("{0:x2}", unique_id[i]);
                    }
                    builder.Append(id_hex.ToString().ToUpper());

                    m_lbl_unique_id.Text = builder.ToString();
                }
            }
            catch
            {
                m_lbl_unique_id.Text = "";
                throw;
            }
        }



        /// <summary>
        /// Decides which panels and menu items may be used from the reader state and the four
        /// workers. Any exception while checking leaves both flags false, so the range and go-to
        /// panels end up disabled.
        /// </summary>
        private void EnableDisableGui()
        {
            bool range_active = false;
            bool go_to_active = false;

            try
            {
                if ((m_card_reader == null) || (m_card_reader.NumerOfEntries == 0) || 
                    m_background_worker.IsBusy || m_background_worker_search.IsBusy || m_background_worker_search_time.IsBusy)
                {
                    // No entries or a worker running: the range panel stays usable only in FM mode
                    // on the second type with event 5 and at least one page, where data is paged
                    // in.
                    range_active = (GlobalVar.FMEJ_Type_Bill_State == 1 && GlobalVar.FMEJ_Bill_Event_State == 5 && GlobalVar.FMEJState == 0 && GlobalVar.NumberOfFmEntries != 0);
                    go_to_active = false;
                }
                else
                {
                    range_active = true;
                    go_to_active = true;
                }

                // A range scan in progress must not be started again from the panel.
                if (m_background_worker_range.IsBusy)
                {
                    range_active = false;
                }
            }
            catch
            {

            }

            m_tlp_range.Enabled = range_active;
            m_tlp_go_to.Enabled = go_to_active;
            m_menu_item_print.Enabled = range_active;
            m_menu_item_save_range.Enabled = range_active;

            // Without a range, go-to, printing and saving are off. The navigation buttons are
            // re-enabled except in the paged FM state, where they are left as they are.
            if (m_range_receipt_no_start == uint.MaxValue)
            {
                m_tlp_go_to.Enabled = false;
                if (GlobalVar.FMEJ_Bill_Event_State != 5 || GlobalVar.FMEJState != 0 || GlobalVar.NumberOfFmEntries == 0)
                { 
                    m_tlp_buttons.Enabled = true;
                }
                m_menu_item_print.Enabled = false;
                m_menu_item_save_range.Enabled = false;
            }

            // The port selector is locked while any worker runs, since changing the port disposes
            // the reader the worker is using.
            if(m_background_worker.IsBusy || m_background_worker_search.IsBusy || m_background_worker_search_time.IsBusy || m_background_worker_range.IsBusy)
            {
                m_cmb_com_port.Enabled = false;
            }
            else 
            {
                m_cmb_com_port.Enabled = true; 
            }
        }

       

        /// <summary>
        /// Refreshes the whole window after any change of port, entry, range or selection. The
        /// three render steps run independently and only the first exception is kept; timeouts and
        /// IO errors drop the reader without a message, other errors are shown, and either way the
        /// selectors are reset and disabled.
        /// </summary>
        private void UpdateGui()
        {
            Exception _ex = null;
           
            // The previous event index is kept so the rebuilt list can reselect it; -1 (nothing
            // selected) becomes 0.
            int index = bill_event_selection.SelectedIndex;
            if(index == -1)
            {
                index = 0;
            }

            // Only the first call fills the three fixed selectors. Setting SelectedIndex raises
            // their handlers, which act only when the index differs from the stored GlobalVar
            // state.
            if(fm_ej_communication_select.Items.Count == 0)
            {
                fm_ej_communication_select.Items.Add(GuiResx.FM);
                fm_ej_communication_select.Items.Add(GuiResx.PM_SHOW);
                fm_ej_communication_select.SelectedIndex = 0;

                type_bill_selection.Items.Add(GuiResx.DOCUMENTS);
                type_bill_selection.Items.Add(GuiResx.OTHER);
                type_bill_selection.SelectedIndex = 0;

                event_type_selection.Items.Add(GuiResx.EVENT_LOG_SHOW);
                event_type_selection.Items.Add(GuiResx.EMERGENCY_RESETS);
                event_type_selection.SelectedIndex = 0;
            }

            // The event list depends on the mode and type pair, so it is rebuilt each time.
            // Setting SelectedIndex raises bill_event_selection_SelectedIndexChanged, which does
            // nothing when the index equals GlobalVar.FMEJ_Bill_Event_State.
            bill_event_selection.Items.Clear();

            if(fm_ej_communication_select.SelectedIndex == 0 && type_bill_selection.SelectedIndex == 0)
            {
                bill_event_selection.Items.Add(GuiResx.Z_REPORTS);
                bill_event_selection.Items.Add(GuiResx.RECEIPTS_SHOW);

                bill_event_selection.SelectedIndex = index;

                // The search panel is off in FM mode on the document type.
                m_tlp_search.Enabled = false;
            }
            else if(fm_ej_communication_select.SelectedIndex == 0 && type_bill_selection.SelectedIndex == 1)
            {
                bill_event_selection.Items.Add(GuiResx.TAX_RATES_SHOW);  
                bill_event_selection.Items.Add(GuiResx.PUBLIC_KEY_SHOW); 
                bill_event_selection.Items.Add(GuiResx.PM_RECORDS_SHOW);  
                bill_event_selection.Items.Add(GuiResx.ECR_CHECKSUMS_SHOW);  
                bill_event_selection.Items.Add(GuiResx.FM_CHECKSUM_SHOW);  
                bill_event_selection.Items.Add(GuiResx.EVENT_LOG_SHOW); 

                bill_event_selection.SelectedIndex = index;
            }
            else if(fm_ej_communication_select.SelectedIndex == 1 && type_bill_selection.SelectedIndex == 0)
            {
                bill_event_selection.Items.Add(GuiResx.RECEIPTS_SHOW); 
                bill_event_selection.Items.Add(GuiResx.NONFISCAL_SHOW);  
                bill_event_selection.Items.Add(GuiResx.ALL_RECEIPTS_SHOW);  

                bill_event_selection.SelectedIndex = index;
            }
            else if(fm_ej_communication_select.SelectedIndex == 1 && type_bill_selection.SelectedIndex == 1)
            {
                bill_event_selection.Items.Add(GuiResx.VAT_CHANGES_SHOW);  
                bill_event_selection.Items.Add(GuiResx.JPK_DOCUMENTS_SHOW);  
                bill_event_selection.Items.Add(GuiResx.PUBLIC_KEY_SHOW); 
                bill_event_selection.Items.Add(GuiResx.TRANS_ERR_COUNT_SHOW);  
                bill_event_selection.Items.Add(GuiResx.SCHEDULE_SHOW);
                bill_event_selection.Items.Add(GuiResx.EVENT_LOG_SHOW);  

                bill_event_selection.SelectedIndex = index;
            }
            
           // The page index is kept only for event state 1, the paged entry view; any other state
           // starts again at page 0.
           if(GlobalVar.FMEJ_Bill_Event_State != 1)
            {
                GlobalVar.SelectedIndexOfFmEntry = 0;
            }

            // Each render call has its own try so a failure in one does not skip the others.
            try
            {
                ShowReceipt();
            }
            catch (Exception ex)
            {
                _ex = ex;
            }

            try
            {
                ShowUsedFree();
            }
            catch (Exception ex)
            {
                if (_ex == null)
                {
                    _ex = ex;
                }
            }

            try
            {
                ShowUniqueId();
            }
            catch (Exception ex)
            {
                if (_ex == null)
                {
                    _ex = ex;
                }
            }

            

            if (_ex != null)
            {
                // The types are compared exactly, so only TimeoutException and IOException
                // themselves count as a lost connection. The reader is disposed without a message;
                // the next refresh shows the empty state.
                if ((_ex.GetType() == typeof(TimeoutException)) || (_ex.GetType() == typeof(IOException)))
                {
                    if (m_card_reader != null)
                    {
                        m_card_reader.Dispose();
                        m_card_reader = null;
                    }
                }

                else
                {
                    HandleError(_ex);
                }

                // These assignments can raise the selector handlers, which reconnect through the
                // port handler when the index differs from the stored GlobalVar state.
                fm_ej_communication_select.Enabled = false;
                fm_ej_communication_select.SelectedIndex = 0;

                type_bill_selection.Enabled = false;
                type_bill_selection.SelectedIndex = 0;

                bill_event_selection.Enabled = false;
                bill_event_selection.SelectedIndex = 0;

                event_type_selection.Enabled = false;
                event_type_selection.SelectedIndex = 0;

                // The event state and event-type flag are put back to their defaults so the next
                // refresh starts from the first event view.
                GlobalVar.FMEJ_Bill_Event_State = 0;
                GlobalVar.FMEJ_Event_Type_State = false;
            }
            else
            {
                // Successful refresh: selectors and the main panel are enabled again and
                // CancelCheck is cleared for the next background job.
                fm_ej_communication_select.Enabled = true;
                type_bill_selection.Enabled = true;
                bill_event_selection.Enabled = true;

                event_type_selection.Enabled = false;
                m_tlp_main.Enabled = true;
                CancelCheck = 0;

                // Both conditions reduce to the second type with event index 5, in either mode;
                // only there can the event type be chosen.
                if ((bill_event_selection.SelectedIndex == 5 && type_bill_selection.SelectedIndex == 1 && GlobalVar.FMEJState == 1) ||
                    (bill_event_selection.SelectedIndex == 5 && type_bill_selection.SelectedIndex == 1 && GlobalVar.FMEJState == 0))
                {
                    event_type_selection.Enabled = true;
                }

                // The search panel is enabled only in PM mode, document type, third event entry.
                if(bill_event_selection.SelectedIndex == 2 && type_bill_selection.SelectedIndex == 0 && GlobalVar.FMEJState == 1)
                {
                    m_tlp_search.Enabled = true;
                }
                else
                {
                    m_tlp_search.Enabled = false;
                }
                
            }

            EnableDisableGui();

            // ShowSignCheck is set by the save/check worker: 1 means the signatures matched and
            // gets an information box, any other positive value gets a warning. It is reset to 0
            // so the message appears once.
            if(m_card_reader != null && m_card_reader.ShowSignCheck > 0)
            {
                if(m_card_reader.ShowSignCheck == 1)
                {
                    MessageBox.Show("Podpis zgodny - dokument jest prawidłowy.", "FM & PM Reader Tool // Sprawdź dokument", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Podpis niezgodny - dokument jest nieprawidłowy.", "FM & PM Reader Tool // Sprawdź dokument",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                m_card_reader.ShowSignCheck = 0;
            }
        }

        /// <summary>
        /// Clamps m_receipt_no into the current range, or clears it when no range exists. Example:
        /// range 10-19 turns 25 into 19 and 3 into 10.
        /// </summary>
        private void HandleRange()
        {
            if (m_range_receipt_no_start == uint.MaxValue)
            {
                m_receipt_no = uint.MaxValue;
            }
            else
            {
                if (m_receipt_no < m_range_receipt_no_start)
                {
                    m_receipt_no = m_range_receipt_no_start;
                }
                else if (m_receipt_no > m_range_receipt_no_stop)
                {
                    m_receipt_no = m_range_receipt_no_stop;
                }
            }
        }





        /// <summary>
        /// Two paths. In FM mode with event state 1, when the next index would pass the last loaded
        /// entry or nothing is loaded, the page index moves forward and the data is reloaded.
        /// Otherwise the index advances by one, is capped at the last entry and clamped to the
        /// range. Example: 20 loaded entries and index 19 gives 19 &lt; 20, so the next page is
        /// loaded.
        /// </summary>
        private void m_btn_forward_1_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_card_reader.NumerOfEntries - 1 < m_receipt_no + 1 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.NumberOfFmEntries > GlobalVar.SelectedIndexOfFmEntry)
                {
                    GlobalVar.SelectedIndexOfFmEntry++;

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        // Reloading means re-running the port handler: it recreates the reader,
                        // sets the entry index back to 0 and refreshes the view.
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
            }
            else
            {
                m_receipt_no = Math.Min(m_receipt_no + 1, m_card_reader.NumerOfEntries - 1);
                HandleRange();
                UpdateGui();
            }
        }

        /// <summary>
        /// Same two paths as the single step, moving ten entries or ten pages; the page index is
        /// capped at NumberOfFmEntries.
        /// </summary>
        private void m_btn_forward_10_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_card_reader.NumerOfEntries - 1 < m_receipt_no + 1 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.NumberOfFmEntries > GlobalVar.SelectedIndexOfFmEntry)
                {
                    GlobalVar.SelectedIndexOfFmEntry = Math.Min(GlobalVar.SelectedIndexOfFmEntry + 10, GlobalVar.NumberOfFmEntries);

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
                
            }
            else
            {
                // Example: 50 entries at index 45 gives Math.Min(55, 49) = 49, which HandleRange
                // may pull down further to the range stop.
                m_receipt_no = Math.Min(m_receipt_no + 10, m_card_reader.NumerOfEntries - 1);
                HandleRange(); 
                UpdateGui();
            }
        }

        /// <summary>
        /// Same as the ten-step handler, with a step of 100.
        /// </summary>
        private void m_btn_forward_100_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_card_reader.NumerOfEntries - 1 < m_receipt_no + 1 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.NumberOfFmEntries > GlobalVar.SelectedIndexOfFmEntry)
                {
                    GlobalVar.SelectedIndexOfFmEntry = Math.Min(GlobalVar.SelectedIndexOfFmEntry + 100, GlobalVar.NumberOfFmEntries);

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
                
            }
            else
            {
                m_receipt_no = Math.Min(m_receipt_no + 100, m_card_reader.NumerOfEntries - 1);
                HandleRange();
                UpdateGui();
            }
        }

        /// <summary>
        /// In the paged case this jumps to the last page; otherwise to the last loaded entry,
        /// pulled back into the range by HandleRange.
        /// </summary>
        private void m_btn_end_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_card_reader.NumerOfEntries - 1 < m_receipt_no + 1 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.NumberOfFmEntries > GlobalVar.SelectedIndexOfFmEntry)
                {
                    GlobalVar.SelectedIndexOfFmEntry = GlobalVar.NumberOfFmEntries - 1;

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
                
            }
            else
            {
                m_receipt_no = m_card_reader.NumerOfEntries - 1;
                HandleRange();
                UpdateGui();
            }
        }

        /// <summary>
        /// At index 0 in the paged FM view this steps back one page, unless already on the first;
        /// otherwise it steps back one entry.
        /// </summary>
        private void m_btn_back_1_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_receipt_no == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.SelectedIndexOfFmEntry != 0)
                {
                    GlobalVar.SelectedIndexOfFmEntry--;

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
                
            }
            else
            {
                // Guards the unsigned decrement: 0 - 1 would wrap to uint.MaxValue, the "nothing
                // selected" marker.
                if (m_receipt_no >= 1)
                {
                    m_receipt_no--;
                }
                else
                {
                    m_receipt_no = 0;
                }
                HandleRange();
                UpdateGui();
            }
        }

        /// <summary>
        /// The page index drops by 10 but not below 0: 25 becomes 15 and 7 becomes 0.
        /// </summary>
        private void m_btn_back_10_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_receipt_no == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.SelectedIndexOfFmEntry != 0)
                {
                    if(GlobalVar.SelectedIndexOfFmEntry > 10)
                    {
                        GlobalVar.SelectedIndexOfFmEntry -= 10;
                    }
                    else
                    {
                        GlobalVar.SelectedIndexOfFmEntry = 0;
                    }

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }

               
            }
            else
            {
                // Example: index 8 becomes 0 rather than wrapping; HandleRange then raises it to
                // the range start.
                if (m_receipt_no >= 10)
                {
                    m_receipt_no -= 10;
                }
                else
                {
                    m_receipt_no = 0;
                }
                HandleRange();
                UpdateGui();
            }
        }

        /// <summary>
        /// Same as the ten-step back handler, with a step of 100.
        /// </summary>
        private void m_btn_back_100_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_receipt_no == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.SelectedIndexOfFmEntry != 0)
                {
                    if(GlobalVar.SelectedIndexOfFmEntry > 100)
                    {
                        GlobalVar.SelectedIndexOfFmEntry -= 100;
                    }
                    else
                    {
                        GlobalVar.SelectedIndexOfFmEntry = 0;
                    }

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
                
            }
            else
            {
                if (m_receipt_no >= 100)
                {
                    m_receipt_no -= 100;
                }
                else
                {
                    m_receipt_no = 0;
                }
                HandleRange();
                UpdateGui();
            }
        }

        /// <summary>
        /// Sets the index without clamping it to the range and without refreshing the view.
        /// </summary>
        public void set_receipt_no(uint no)
        {
            m_receipt_no = no;
        }

        /// <summary>
        /// The detail-report state changes what GetReceiptAsHtml renders, so the view is rebuilt.
        /// </summary>
        private void m_cb_detail_report_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGui();
        }

        

        /// <summary>
        /// Goes to the first page in the paged view, otherwise to entry 0, which HandleRange raises
        /// to the range start: with range 10-19 the view lands on 10.
        /// </summary>
        private void m_btn_start_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            if ((m_receipt_no == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0) || (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 1 && GlobalVar.FMEJState == 0))
            {
                if(GlobalVar.SelectedIndexOfFmEntry != 0)
                {
                    GlobalVar.SelectedIndexOfFmEntry = 0;

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
                
            }
            else
            {
                m_receipt_no = 0;
                HandleRange();
                UpdateGui();
            }
        }





        /// <summary>
        /// Shared by the three range radio buttons. Switching fires once for the button losing the
        /// check and once for the one gaining it; the unchecked call returns so the switch is
        /// handled once.
        /// </summary>
        private void m_rb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked)
            {
                return;
            }

            // A running range scan is asked to stop; it stops at its next cancellation check.
            if (m_background_worker_range.IsBusy)
            {
                m_background_worker_range.CancelAsync();
            }

            // Only the inputs of the chosen range mode can be edited.
            m_txt_range_start_no.Enabled = m_range_checkbox.Checked;
            m_txt_range_stop_no.Enabled = m_range_checkbox.Checked;

            m_txt_range_start_date.Enabled = m_range_date_checkbox.Checked;
            m_txt_range_stop_date.Enabled = m_range_date_checkbox.Checked;


            // With no reader or no entries nothing else changes.
            if ((m_card_reader == null) || (m_card_reader.NumerOfEntries == 0))
            {
                
            }
            else
            {
                // All three modes reset the range to every entry, 0 to count - 1; a narrower range
                // is set only by the OK buttons. Example: 30 entries give 0-29.
                if (m_range_checkbox.Checked == true)
                {
                    m_range_receipt_no_start = 0;
                    m_range_receipt_no_stop = m_card_reader.NumerOfEntries - 1;

                    if (m_receipt_no == uint.MaxValue)
                    {
                        m_receipt_no = 0;
                    }
                }
                if (m_range_date_checkbox.Checked==true)
                {
                    m_range_receipt_no_start = 0;
                    m_range_receipt_no_stop = m_card_reader.NumerOfEntries - 1;

                    if (m_receipt_no == uint.MaxValue)
                    {
                        m_receipt_no = 0;
                    }
                }
                if (m_rb_all.Checked == true)
                {
                    m_range_receipt_no_start = 0;
                    m_range_receipt_no_stop = m_card_reader.NumerOfEntries - 1;

                    if (m_receipt_no == uint.MaxValue)
                    {
                        m_receipt_no = 0;
                    }
                }
                // Refresh so navigation state and status text match the reset range.
                UpdateGui();
            }
        }



        /// <summary>
        /// Searches the current range for the chosen day on the search worker. ShowDialog blocks
        /// here while the worker runs and the window keeps pumping messages; once it returns,
        /// frmPgBar is cleared so later progress goes to the status bar.
        /// </summary>
        private void m_btn_goto1_Click(object sender, EventArgs e)
        {
            SearchParameters search_parameters = new SearchParameters();

            search_parameters.type = SearchParameters.SearchType.DATE_TIME;
            search_parameters.date_time = m_date_time_goto1.Value;

            
            // RunWorkerAsync throws InvalidOperationException if this worker is still running.
            m_background_worker_search.RunWorkerAsync(search_parameters);

            m_tlp_main.Enabled = false;



            frmPgBar = new ProgressBarWindow(this);
            frmPgBar.ShowDialog();
            frmPgBar = null;

            EnableDisableGui();
        }

        /// <summary>
        /// Searches for the exact minute. The date comes from the first picker and the time of day
        /// from the second: a date at 00:00 plus a time of 14:30 gives that date at 14:30.
        /// </summary>
        private void m_btn_goto2_Click(object sender, EventArgs e)
        {

            DateTime date = m_date_time_goto1.Value;
            DateTime time = m_date_time_goto2.Value;
            DateTime dateTime = date.AddTicks(time.TimeOfDay.Ticks);

            SearchParameters search_parameters = new SearchParameters();

            search_parameters.type = SearchParameters.SearchType.DATE_TIME;
            search_parameters.date_time = dateTime;


            m_background_worker_search_time.RunWorkerAsync(search_parameters);

            m_tlp_main.Enabled = false;


            frmPgBar = new ProgressBarWindow(this);
            frmPgBar.ShowDialog();
            frmPgBar = null;

            EnableDisableGui();
        }

        /// <summary>
        /// Finds the range covering the chosen days on the range worker, after checking that the
        /// start is not later than the stop.
        /// </summary>
        private void m_btn_date_range_Click(object sender, EventArgs e)
        {
            if (m_background_worker_range.IsBusy)
            {
                m_background_worker_range.CancelAsync();
            }

            if (m_txt_range_start_date.Value > m_txt_range_stop_date.Value)
            {
                MessageBox.Show("Data początkowa nie może być późniejsza, niż data końcowa. Sprawdź wprowadzony zakres.", "FM & PM Reader Tool // Zakres dokumentów",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            DateTime stop_date_time = m_txt_range_stop_date.Value;
            // One day is added so the whole stop day falls inside: the worker breaks only on
            // timestamps after this value, so any entry up to and including the next midnight is
            // kept.
            DateTime end_day = stop_date_time.AddDays(1);

            RangeParameters range_parameters = new RangeParameters();

            range_parameters.type = RangeParameters.RangeType.DATE_TIME;
            range_parameters.date_time_start = m_txt_range_start_date.Value;
            range_parameters.date_time_stop = end_day;

            // Waits for a cancelled scan to actually finish, pumping messages meanwhile, because
            // starting a worker that is still busy throws.
            while (m_background_worker_range.IsBusy)
            {
                Application.DoEvents();
            }
            m_background_worker_range.RunWorkerAsync(range_parameters);

            m_tlp_main.Enabled = false;


            frmPgBar = new ProgressBarWindow(this);
            frmPgBar.ShowDialog();
            frmPgBar = null;

            EnableDisableGui();
        }

        /// <summary>
        /// Sets a range from two one-based numbers typed by the user. The text checks reject empty
        /// fields and a plain "0"; long.TryParse rejects anything non-numeric. The values then
        /// become zero-based: "5" and "12" give range 4-11, and the view moves to 4.
        /// </summary>
        private void m_btn_range_Click(object sender, EventArgs e)
        {
            long txt_range_start_no, txt_range_stop_no;
            uint value_start_no, value_stop_no;

           

            if (m_background_worker_range.IsBusy)
            {
                m_background_worker_range.CancelAsync();
            }


            if (m_txt_range_start_no.Text == "" || m_txt_range_stop_no.Text == "")
            {
                MessageBox.Show("Zakres nie może być pusty.", "FM & PM Reader Tool // Zakres dokumentów",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }


            if (m_txt_range_start_no.Text == "0" || m_txt_range_stop_no.Text == "0")
            {

                MessageBox.Show("Zakres nie może być zerowy. Sprawdź wprowadzone wartości.", "FM & PM Reader Tool // Zakres dokumentów",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
                
            }

            if ((!long.TryParse(m_txt_range_start_no.Text, out txt_range_start_no)) || (!long.TryParse(m_txt_range_stop_no.Text, out txt_range_stop_no)))
            {
                MessageBox.Show("Zakres powinien zawierać wyłącznie cyfry. Sprawdź wprowadzone wartości.", "FM & PM Reader Tool // Zakres dokumentów",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Values parsing as long but not as uint, or a zero written as "00", fail this test
            // and nothing further happens.
            if (uint.TryParse(m_txt_range_start_no.Text, out value_start_no) && uint.TryParse(m_txt_range_stop_no.Text, out value_stop_no) && value_start_no != 0 && value_stop_no != 0)
            {
                // A stop beyond the number of entries is refused, and the range is left unchanged.
                if (value_stop_no > m_card_reader.NumerOfEntries)
                {
                    MessageBox.Show("Zakres końcowy nie może być większy niż ilość dokumentów. \nDostępny zakres: 1-" + m_card_reader.NumerOfEntries.ToString(),
                    "FM & PM Reader Tool // Zakres dokumentów", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (value_start_no <= value_stop_no)
                    {
                        m_receipt_no = value_start_no - 1;
                        m_range_receipt_no_start = value_start_no - 1;
                        m_range_receipt_no_stop = value_stop_no - 1;
                        UpdateGui();
                    }
                    else
                    {
                        if (value_start_no > value_stop_no)
                        {
                            MessageBox.Show("Wartość początkowa nie może być większa, niż wartość końcowa zakresu.",
                     "FM & PM Reader Tool // Zakres dokumentów",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            m_receipt_no = uint.MaxValue;
                            m_range_receipt_no_start = uint.MaxValue;
                            m_range_receipt_no_stop = uint.MaxValue;

                            EnableDisableGui();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Goes to a one-based entry number that must exist and lie inside the current range.
        /// Example: range 10-19 and input 15 give index 14, which is shown; input 5 gives 4,
        /// outside the range, so the not-found message appears.
        /// </summary>
        private void m_btn_goto3_Click(object sender, EventArgs e)
        {
            long txt_goto3_value;
            uint value;
            bool found = false;

            if (m_txt_goto3_index.Text == "")
            {
                MessageBox.Show("Podaj numer dokumentu.",
                    "FM & PM Reader Tool // Idź do", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            else if(m_txt_goto3_index.Text == "0")
            {
                MessageBox.Show("Podaj istniejący numer dokumentu. \nDostępny zakres: 1-" + m_card_reader.NumerOfEntries.ToString(),
                   "FM & PM Reader Tool // Idź do", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            { 
                if(!long.TryParse(m_txt_goto3_index.Text, out txt_goto3_value))
                {
                    MessageBox.Show("Numer dokumentu powinien zawierać wyłącznie cyfry. Sprawdź wprowadzoną wartość.", "FM & PM Reader Tool // Idź do",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The text passed as a long but may still be too large for uint; then found
                    // stays false and the not-found message is shown.
                    if(uint.TryParse(m_txt_goto3_index.Text, out value) && value != 0)
                    {
                        if (value > m_card_reader.NumerOfEntries)
                        {
                            MessageBox.Show("Podaj istniejący numer dokumentu. \nDostępny zakres: 1-" + m_card_reader.NumerOfEntries.ToString(),
                                "FM & PM Reader Tool // Idź do", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            return;
                        }
                        else
                        {
                            value--;

                            if (value >= m_range_receipt_no_start && value <= m_range_receipt_no_stop)
                            {
                                m_receipt_no = value;
                                UpdateGui();
                                found = true;
                            }
                        }
                    }

                    if(!found)
                    {
                        MessageBox.Show("Brak dokumentu o podanym numerze w wybranym zakresie.", "FM & PM Reader Tool // Idź do",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the whole card after confirmation; any answer but No proceeds. After clearing,
        /// the UI thread sleeps five seconds, then the port handler reconnects and reloads before
        /// the done message.
        /// </summary>
        private void m_menu_item_clear_card_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Clear FM card?", "Clear FM Card",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                try
                {
                        if (m_card_reader != null)
                        {
                            m_card_reader.ClearCompleteCard();
                        }
                        else
                        {
                            return;
                        }
                }
                catch(Exception ex)
                {
                    HandleError(ex);
                    return;
                }

                Thread.Sleep(5 * 1000);

                m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                MessageBox.Show("FM card has been cleared.", "Clear FM Card",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints the document currently loaded in the browser control.
        /// </summary>
        private void m_menu_item_print_Click(object sender, EventArgs e)
        {
           
            m_web_browser.ShowPrintDialog();
        }

        private void m_menu_item_printprev_Click(object sender, EventArgs e)
        {
            m_web_browser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Passes every entry, 0 to count - 1, to the save worker. No progress window is opened, so
        /// progress text goes to the status bar.
        /// </summary>
        private void m_menu_item_save_all_Click(object sender, EventArgs e)
        {
            if (m_save_file_dialog.ShowDialog() == DialogResult.OK)
            {
                SaveParameters save_parameters = new SaveParameters();

                save_parameters.file_name = m_save_file_dialog.FileName;
                save_parameters.first_idx = 0;
                save_parameters.last_idx = m_card_reader.NumerOfEntries - 1;

                m_background_worker.RunWorkerAsync(save_parameters);

                EnableDisableGui();
            }
        }

        /// <summary>
        /// Parent of the save submenu; the submenu items carry the actions.
        /// </summary>
        private void m_menu_item_save_range_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CancelAsync only sets CancellationPending; each worker checks it between entries.
        /// </summary>
        private void m_menu_item_exit_Click(object sender, EventArgs e)
        {
            if (m_background_worker.IsBusy)
            {
                m_background_worker.CancelAsync();
            }

            if (m_background_worker_search.IsBusy)
            {
                m_background_worker_search.CancelAsync();
            }

            if (m_background_worker_search_time.IsBusy)
            {
                m_background_worker_search_time.CancelAsync();
            }

            if (m_background_worker_range.IsBusy)
            {
                m_background_worker_range.CancelAsync();
            }

            Close();
        }

        /// <summary>
        /// Central reconnect point, also called by navigation and selector handlers to reload data.
        /// The old reader is disposed first so its port is released before a new reader opens it. A
        /// failed open is reported and leaves the reader null, and then selection and range are
        /// cleared; with entries the view starts at 0 over the full range, e.g. 30 entries give
        /// range 0-29.
        /// </summary>
        private void m_cmb_com_port_SelectedIndexChanged(object sender, EventArgs e)
        {
            string port;

            if (m_cmb_com_port.SelectedIndex < 0)
            {
                m_receipt_no = uint.MaxValue;
                m_range_receipt_no_start = uint.MaxValue;
                m_range_receipt_no_stop = uint.MaxValue;
            }
            else
            {
                port = (string)m_cmb_com_port.SelectedItem;

                if (m_card_reader != null)
                {
                    m_card_reader.Dispose();
                    m_card_reader = null;
                }

                try
                {
                    m_card_reader = new CardReader(port);
                }
                catch(Exception ex)
                {
                    HandleError(ex);
                }

                // Reading NumerOfEntries can throw on a dead link; that is treated like an empty
                // reader.
                try
                {
                    if ((m_card_reader == null) || (m_card_reader.NumerOfEntries == 0))
                    {
                        m_receipt_no = uint.MaxValue;
                        m_range_receipt_no_start = uint.MaxValue;
                        m_range_receipt_no_stop = uint.MaxValue;
                    }
                    else
                    {
                        m_receipt_no = 0;
                        m_range_receipt_no_start = 0;
                        m_range_receipt_no_stop = m_card_reader.NumerOfEntries - 1;
                    }
                }
                catch
                {
                    m_receipt_no = uint.MaxValue;
                    m_range_receipt_no_start = uint.MaxValue;
                    m_range_receipt_no_stop = uint.MaxValue;
                }

                // The refresh runs in every case, so the window reflects the new or missing
                // reader.
                UpdateGui();
            }
        }


        // -------- bgworker --------

        private void m_background_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the save/check worker thread. For each index from first_idx to last_idx,
            // save mode writes the entry text, the marker "Sign:" and a hex signature got from the
            // reader; check mode reads the file back, asks the reader for a signature of its text
            // and compares. num counts entries inclusively: first 3 and last 7 give 5.
            SaveParameters save_parameters = (SaveParameters)e.Argument;

            StreamWriter output = null;
            string _content = null;
            string _check = null;

            uint num;

            num = save_parameters.last_idx - save_parameters.first_idx + 1;

            try
            {
                for (uint i = save_parameters.first_idx; i <= save_parameters.last_idx; i++)
                {

                    if (save_parameters.saveFile)
                    {
                        // Several entries go to separate files, with "_" and the one-based index
                        // inserted before the last dot: "out.txt" with index 4 gives "out_5.txt".
                        // A single entry goes to the chosen name unchanged.
                        if (save_parameters.first_idx != save_parameters.last_idx)
                        {
                            int dotPos = save_parameters.file_name.Length - 1;
                            // The loop keeps overwriting dotPos, so it ends at the last dot in the
                            // name.
                            for (int j = 0; j < save_parameters.file_name.Length; j++)
                            {
                                if (save_parameters.file_name[j] == '.')
                                {
                                    dotPos = j;
                                }

                            }

                            string new_file_name;

                            new_file_name = save_parameters.file_name.Insert(dotPos, "_" +(i + 1).ToString());
                            
                            m_card_reader.GetReceiptAsHtml(i);
                            output = new StreamWriter(new_file_name);
                        }
                        else
                        {
                            output = new StreamWriter(save_parameters.file_name);
                        }

                        _content = m_card_reader.GetReceiptAsString(i);
                    }
                    else
                    {
                        // Check mode reads the file as UTF-8: the text before the first "Sign:" is
                        // the content to sign, and the part after it is the stored hex signature.
                        _content = File.ReadAllText(save_parameters.file_name, Encoding.UTF8);
                        var _parts = _content.Split(new[] { "Sign:" }, StringSplitOptions.None);
                        _content = _parts[0];
                        // Hex digits are plain ASCII, so the round trip through ASCII bytes and
                        // the default code page leaves them unchanged.
                        var _check_bytes = Encoding.ASCII.GetBytes(_parts[1]);
                        _check = Encoding.Default.GetString(_check_bytes);

                    }
                    // The reader's m_lock is held for the whole exchange, so other code locking it
                    // cannot interleave commands with these send/receive pairs.
                    lock (m_card_reader.m_lock)
                    {

                        // The content is sent as UTF-16 little-endian bytes, two bytes per
                        // character.
                        byte[] _content_b = Encoding.Unicode.GetBytes(_content);
                       

                        byte[] block1 = null, block2 = null;
                       

                        // The same request is sent twice. Trace: on the first pass block1 is null
                        // and block2 gets reply one; on the second block1 takes reply one and
                        // block2 gets reply two. Both are needed below.
                        for (int ind = 0; ind < 2; ++ind)
                        {
                            block1 = block2;

                            m_card_reader.SendMessage(CardReader.Command.SIGN_CHECK_DATA, _content_b);

                            m_card_reader.SignCheckControl = true;

                            block2 = m_card_reader.ReceiveMessage();
                        }

                        m_card_reader.SignCheckControl = false;


                        // The signature is the lowercase hex of reply one followed by reply two:
                        // replies {0xAB} and {0x01} give "ab01". Save mode writes it and check
                        // mode compares against it, so both use the same form.
                        StringBuilder builder = new StringBuilder(block1.Length * 2);
                        foreach (Byte b in block1)
                            builder.AppendFormat("{0:x2}", b);

                        StringBuilder builder2 = new StringBuilder(block2.Length * 2);
                        foreach (Byte b in block2)
                            builder2.AppendFormat("{0:x2}", b);

                        StringBuilder sb = new StringBuilder();

                        sb.Append(builder);
                        sb.Append(builder2);


                        // A writer is closed after each entry; in the multi-file case a new one
                        // was opened for each index.
                        if (save_parameters.saveFile)
                        {
                            output.Write(_content);
                            output.Write("Sign:");
                            output.Write(sb);
                            output.Flush();
                            output.Close();
                        }
                        else
                        {
                            // The result is only stored here; the completion handler's UpdateGui
                            // shows the message and resets ShowSignCheck.
                            if(_check.CompareTo(sb.ToString()) == 0)
                            {
                                m_card_reader.ShowSignCheck = 1;
                            }
                            else
                            {
                                m_card_reader.ShowSignCheck = 2;
                            }
                                
                        }

                        if (save_parameters.saveFile)
                        {
                            // Percentage over the requested span: first 0, last 9 and i = 4 give
                            // (5 * 100) / 10 = 50.
                            m_background_worker.ReportProgress((int)(((i - save_parameters.first_idx + 1) * 100) / num),
                                string.Format("{0}: {1}/{2}", GuiResx.SAVING, (i - save_parameters.first_idx + 1), num));

                        }
                        else
                        {
                            m_background_worker.ReportProgress((int)(((i - save_parameters.first_idx + 1) * 100) / num),
                                string.Format("{0}: {1}/{2}", GuiResx.CHECK_DOC, (i - save_parameters.first_idx + 1), num));

                        }
                    }

                    // Cancellation is checked only after an entry is done, so the entry in
                    // progress is completed.
                    if (m_background_worker.CancellationPending)
                    {
                        break;
                    }


                }
            }
            finally
            {
                // Runs on success, cancel and exception alike, so the reader's flag is cleared and
                // the last file closed; an exception then reaches the completion handler as
                // e.Error.
                m_card_reader.SignCheckControl = false;

                if (output != null)
                {
                    output.Close();
                }
            }
        }

        /// <summary>
        /// Shared by all four workers and run on the UI thread. With no progress window open, or
        /// when its IsAccessible is set, the text goes to the status bar; otherwise the window's
        /// text and bar are updated.
        /// </summary>
        private void m_background_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            if(frmPgBar == null || frmPgBar.IsAccessible) {
                m_lbl_receipt_no.Text = (string)e.UserState;
            }
            else
            {
                frmPgBar.SetProgressBarText((string)e.UserState);
                frmPgBar.SetProgressBarValue(e.ProgressPercentage);
            }
            
        }

        /// <summary>
        /// Shared completion handler for all four workers. It reports a worker exception, pulls the
        /// shown entry back inside the range, then either turns the progress window into its
        /// finished state, which the user closes, or closes it when CancelCheck is set, and
        /// refreshes.
        /// </summary>
        private void m_background_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                HandleError(e.Error);
            }
            // A scan may have moved the range away from the shown entry; the view then starts at
            // the new range start.
            if ((m_receipt_no < m_range_receipt_no_start) || (m_receipt_no > m_range_receipt_no_stop))
            {
                m_receipt_no = m_range_receipt_no_start;
            }

            if (frmPgBar != null)
            {
                // Finished normally: the window stays open at 100% with its button reading OK, and
                // the main panel is enabled again.
                if (CancelCheck == 0)
                {
                    frmPgBar.SetProgressBarValue(100);
                    frmPgBar.SetProgressBarText("Zakończono!");
                    System.Media.SystemSounds.Exclamation.Play();
                    frmPgBar.txt_cancell_status.Text = "100%";
                    frmPgBar.cancel_button.Text = "OK";
                    m_tlp_main.Enabled = true;
                }
                else
                {
                    frmPgBar.Close();
                }
            }

            UpdateGui();
            EnableDisableGui();
        }



        /// <summary>
        /// Runs on the search worker: a linear scan of the current range for the first entry on the
        /// target day. It assumes entries are in ascending time order: the first one after the
        /// target day ends the scan. Example: entries on the day before, the day before, then the
        /// target day at 10:15 give index 2.
        /// </summary>
        private void m_background_worker_search_DoWork(object sender, DoWorkEventArgs e)
        {
            SearchParameters search_parameters = e.Argument as SearchParameters;

            bool found = false;
            uint num;

            // With no argument or no range there is nothing to scan, and no message is shown.
            if ((search_parameters == null) || (m_range_receipt_no_start == uint.MaxValue))
            {
                return;
            }
            
            // Example: range 10-19 gives 10 steps, and entry 14 reports (5 * 100) / 10 = 50%.
            num = m_range_receipt_no_stop - m_range_receipt_no_start + 1;
            for (uint i = m_range_receipt_no_start; i <= m_range_receipt_no_stop; i++)
            {
                m_background_worker_search.ReportProgress((int)(((i - m_range_receipt_no_start + 1) * 100) / num),
                    string.Format("{0}: {1}/{2}", GuiResx.SEARCHING, (i - m_range_receipt_no_start + 1), num));
                DateTime timestamp;
                ushort receipt_no, z_no;
                CardReader.EcrMode ecr_mode;

                m_card_reader.GetInfoOfEntry(i, out timestamp, out receipt_no, out z_no, out ecr_mode);

                // Time of day is dropped, so any entry on the target day matches a midnight
                // target.
                timestamp = new DateTime(timestamp.Year, timestamp.Month, timestamp.Day);

                if (timestamp > search_parameters.date_time)
                {
                    break;
                }

                switch (search_parameters.type)
                {
                    case SearchParameters.SearchType.DATE_TIME:
                        if(timestamp.CompareTo(search_parameters.date_time) == 0)
                        {
                            found = true;
                        }
                        break;

                    case SearchParameters.SearchType.DATE_TIME_R_NO:
                        if(timestamp.CompareTo(search_parameters.date_time) == 0)
                        {
                            found = true;
                        }
                        break;

                    case SearchParameters.SearchType.Z_NO_R_NO:
                        if (z_no == search_parameters.z_no && receipt_no == search_parameters.r_no)
                        {
                            found = true;
                        }
                        break;
                }

                if (found)
                {
                    // The field is written from the worker thread; the completion handler's
                    // refresh then shows the entry.
                    m_receipt_no = i;
                    break;
                }

                // A cancelled scan returns without the not-found message.
                if (m_background_worker_search.CancellationPending)
                {
                    return;
                }
            }

            // Reached both when the range was exhausted and when an entry passed the target;
            // CancelCheck makes the completion handler close the progress window.
            if (!found)
            {
                MessageBox.Show("Brak dokumentów dla wskazanej daty.", "FM & PM Reader Tool // Idź do",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                CancelCheck = 1;
            }
        }

        /// <summary>
        /// Same scan as the day search, matching to the minute.
        /// </summary>
        private void m_background_worker_search_time_DoWork(object sender, DoWorkEventArgs e)
        {
            SearchParameters search_parameters = e.Argument as SearchParameters;

            bool found = false;
            uint num;

            if ((search_parameters == null) || (m_range_receipt_no_start == uint.MaxValue))
            {
                return;
            }

            num = m_range_receipt_no_stop - m_range_receipt_no_start + 1;
            for (uint i = m_range_receipt_no_start; i <= m_range_receipt_no_stop; i++)
            {
                m_background_worker_search_time.ReportProgress((int)(((i - m_range_receipt_no_start + 1) * 100) / num),
                    string.Format("{0}: {1}/{2}", GuiResx.SEARCHING, (i - m_range_receipt_no_start + 1), num));
                DateTime timestamp;
                ushort receipt_no, z_no;
                CardReader.EcrMode ecr_mode;

                m_card_reader.GetInfoOfEntry(i, out timestamp, out receipt_no, out z_no, out ecr_mode);

                // Seconds are dropped: an entry at 14:30:47 becomes 14:30:00 and matches a 14:30
                // target.
                timestamp = new DateTime(timestamp.Year, timestamp.Month, timestamp.Day,timestamp.Hour,timestamp.Minute, 00);

                if (timestamp > search_parameters.date_time)
                {
                    break;
                }

                switch (search_parameters.type)
                {
                    case SearchParameters.SearchType.DATE_TIME:
                        if (timestamp.CompareTo(search_parameters.date_time) == 0)
                        {
                            found = true;
                        }
                        break;

                    case SearchParameters.SearchType.DATE_TIME_R_NO:
                        if (timestamp.CompareTo(search_parameters.date_time) == 0)
                        {
                            found = true;
                        }
                        break;

                    case SearchParameters.SearchType.Z_NO_R_NO:
                        if (z_no == search_parameters.z_no && receipt_no == search_parameters.r_no)
                        {
                            found = true;
                        }
                        break;
                }

                if (found)
                {
                    m_receipt_no = i;
                    break;
                }

                if (m_background_worker_search_time.CancellationPending)
                {
                    return;
                }
            }

            if (!found)
            {
                MessageBox.Show("Brak dokumentów dla wskazanej daty i godziny.", "FM & PM Reader Tool // Idź do", 
                    MessageBoxButtons.OK,MessageBoxIcon.Information);

                CancelCheck = 1;
            }
        }

        /// <summary>
        /// Runs on the range worker and finds the entries inside a period in two passes. The first
        /// finds the first entry at or after the start; the second extends the stop from there
        /// until an entry passes the end. Example: entries t0 before the start, t1 and t2 inside,
        /// t3 after the end give range 1-2.
        /// </summary>
        private void m_background_worker_range_DoWork(object sender, DoWorkEventArgs e)
        {
            RangeParameters range_parameters = e.Argument as RangeParameters;
            uint range_start=0, range_stop=0, num_of_entries;

            DateTime timestamp;
            ushort receipt_no, z_no;
            CardReader.EcrMode ecr_mode;

            if (range_parameters == null)
            {
                return;
            }


            // The range fields are cleared first, so anything reading them during the scan sees no
            // range.
            m_range_receipt_no_start = uint.MaxValue;
            m_range_receipt_no_stop = uint.MaxValue;

            range_start = uint.MaxValue;
            range_stop = uint.MaxValue;




            num_of_entries = m_card_reader.NumerOfEntries;
           for (uint i = 0; i < num_of_entries; i++)
           {
               // A cancel during either pass puts back the full range, 0 to count - 1.
               if (m_background_worker_range.CancellationPending == true)
               {
                   m_range_receipt_no_start = 0;
                   m_range_receipt_no_stop = num_of_entries - 1;
                   return;
               }
               else
               {

                   // Progress is the absolute position over all entries, so the second pass
                   // continues from where the first stopped: entry 49 of 200 reports 25%.
                   int val = (int)(((i + 1) * 100) / num_of_entries);
                   m_background_worker_range.ReportProgress(val, string.Format("{0}: {1}%", GuiResx.SEARCHING, val));
                   m_card_reader.GetInfoOfEntry(i, out timestamp, out receipt_no, out z_no, out ecr_mode);

                   if (range_parameters.type == RangeParameters.RangeType.DATE_TIME)
                   {
                       // Timestamps are compared with their time of day, and the start value is
                       // used as the picker holds it.
                       if (timestamp >= range_parameters.date_time_start)
                       {
                           range_start = i;
                           break;
                       }
                   }
                    else 
                    {
                        // The first entry whose z_no is at or above z_no_start opens the range.
                        if ((z_no == range_parameters.z_no_start) || (z_no > range_parameters.z_no_start))
                        {
                            range_start = i;
                            break;
                        }
                    }

               }
           }

           // Nothing at or after the start: the full range is put back, a message is shown from
           // the worker, and CancelCheck closes the progress window.
           if (range_start == uint.MaxValue)
           {
               MessageBox.Show("Brak dokumentów w wybranym okresie.", "FM & PM Reader Tool // Zakres dokumentów",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
               m_range_receipt_no_start = 0;
               m_range_receipt_no_stop = num_of_entries - 1;
               CancelCheck = 1;
           }
           else
           {
               for (uint i2 = range_start; i2 < num_of_entries; i2++)
               {
                   if (m_background_worker_range.CancellationPending == true)
                   {
                       m_range_receipt_no_start = 0;
                       m_range_receipt_no_stop = num_of_entries - 1;
                       return;
                   }
                   else
                   {
                       int val = (int)(((i2 + 1) * 100) / num_of_entries);
                       m_background_worker_range.ReportProgress(val, string.Format("{0}: {1}%", GuiResx.SEARCHING, val));
                       m_card_reader.GetInfoOfEntry(i2, out timestamp, out receipt_no, out z_no, out ecr_mode);

                       if (range_parameters.type == RangeParameters.RangeType.DATE_TIME)
                       {
                           if (timestamp > range_parameters.date_time_stop)
                           {
                               // The first entry from the start already lies after the end, so
                               // nothing falls in the period. The full range is then kept.
                               if (i2 == range_start)
                               {
                                   // The full range is written to the local bounds, which the
                                   // fields take over below.
                                   MessageBox.Show("Brak dokumentów w wybranym okresie.", "FM & PM Reader Tool // Zakres dokumentów",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                   range_start = 0;
                                   range_stop = num_of_entries - 1;
                                   CancelCheck = 1;
                               }

                               break;
                           }
                           else
                           {
                               // Each entry still inside the period moves the stop forward, so it
                               // ends on the last entry before the bound.
                               range_stop = i2;
                           }
                       }
                       else 
                       {
                           // The range ends before the first entry whose z_no is above z_no_stop.
                           if ((z_no != range_parameters.z_no_stop) && (z_no > range_parameters.z_no_stop))
                           {
                               break;
                           }
                           else
                           {
                               range_stop = i2;
                           }
                       }

                   }
               }

               // A cancel that arrives after the second pass has run to its end leaves no range;
               // otherwise the found bounds take effect.
               if (m_background_worker_range.CancellationPending == true)
               {
                   m_range_receipt_no_start = uint.MaxValue;
                   m_range_receipt_no_stop = uint.MaxValue;
               }
               else
               {
                   m_range_receipt_no_start = range_start;
                   m_range_receipt_no_stop = range_stop;
               }
           }
        }


        private void m_tlp_go_to_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Gui_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the check state to the reader when one is open; the view is not refreshed here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox1 = (CheckBox)sender;

            if (m_card_reader != null)
            {
                m_card_reader.ShowHideRecEntries(checkBox1.Checked);
            }
        }

        private void m_grp_range_Enter(object sender, EventArgs e)
        {

        }

        private void m_web_browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        private void m_tlp_main_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Both tool methods hide the detail-report toggle, so it stays hidden in either mode.
        /// </summary>
        private void showEJTools()
        {
            m_cb_detail_report.Hide();
        }

        private void showFMTools()
        {
            m_cb_detail_report.Hide();
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void getreceipt_from_z_Click(object sender, EventArgs e)
        {
            
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

       /// <summary>
       /// Cancels each worker in turn and pumps messages until it stops, which lets its completion
       /// handler run in between. CancelCheck is set first, so those handlers close the progress
       /// window instead of showing the finished state.
       /// </summary>
       public void cancel_bgworker()
        {
            CancelCheck = 1;

            m_background_worker.CancelAsync();
            while (m_background_worker.IsBusy)
            {
                Application.DoEvents();
            }

            m_background_worker_range.CancelAsync();
            while (m_background_worker_range.IsBusy)
            {
                Application.DoEvents();
            }

            m_background_worker_search.CancelAsync();
            while (m_background_worker_search.IsBusy)
            {
                Application.DoEvents();
            }

            m_background_worker_search_time.CancelAsync();
            while (m_background_worker_search_time.IsBusy)
            {
                Application.DoEvents();
            }

            m_tlp_main.Enabled = true;
        }

        /// <summary>
        /// Acts only when the chosen mode differs from the stored one, so the re-selection done
        /// inside UpdateGui does not trigger a reload. It resets type, event and range choices,
        /// clears the go-to number, reconnects to load the new mode's data and shows the tools for
        /// that mode.
        /// </summary>
        private void fm_ej_communication_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fm_ej_communication_select.SelectedIndex != GlobalVar.FMEJState)
            {
                GlobalVar.FMEJState = fm_ej_communication_select.SelectedIndex;

                GlobalVar.FMEJ_Type_Bill_State = 0;
                type_bill_selection.SelectedIndex = 0;

                GlobalVar.FMEJ_Bill_Event_State = 0;
                bill_event_selection.SelectedIndex = 0;

                GlobalVar.FMEJ_Event_Type_State = false;
                event_type_selection.SelectedIndex = 0;

                m_range_date_checkbox.Enabled = true;
                m_btn_date_range.Enabled = true;
                m_date_time_goto1.Enabled = true;
                m_btn_goto1.Enabled = true;
                // The time search is enabled only once the date picker holds something other than
                // its initial value, the same condition its ValueChanged handler marks.
                if(m_date_time_goto1.Value != new DateTime(2019, 1, 1, 0, 0, 0))
                {
                    m_date_time_goto2.Enabled = true;
                    m_btn_goto2.Enabled = true;
                }


                // Setting the radio button raises m_rb_CheckedChanged, which may reset the range
                // when entries are loaded.
                m_rb_all.Checked = true;
                m_range_checkbox.Checked = false;
                m_range_date_checkbox.Checked = false;

                m_cb_detail_report.Checked = false;
                m_txt_goto3_index.Text = "";

                // Re-running the port handler reloads the reader's data for the new mode.
                if (m_cmb_com_port.Items.Count > 0)
                {
                    m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                }

                if (GlobalVar.FMEJState == 1)
                    showEJTools();
                else
                    showFMTools();
            }
        }


        /// <summary>
        /// Acts only on a real change of type. It resets event and range choices and reloads; the
        /// date search and date range are usable only on the document type.
        /// </summary>
        private void type_bill_selection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (type_bill_selection.SelectedIndex != GlobalVar.FMEJ_Type_Bill_State)
            {
                GlobalVar.FMEJ_Type_Bill_State = type_bill_selection.SelectedIndex;

                GlobalVar.FMEJ_Bill_Event_State = 0;
                bill_event_selection.SelectedIndex = 0;

                GlobalVar.FMEJ_Event_Type_State = false;
                event_type_selection.SelectedIndex = 0;

                m_rb_all.Checked = true;
                m_range_checkbox.Checked = false;
                m_range_date_checkbox.Checked = false;

                m_cb_detail_report.Checked = false;
                m_txt_goto3_index.Text = "";

                if (m_cmb_com_port.Items.Count > 0)
                {
                    m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                }

                if(GlobalVar.FMEJ_Type_Bill_State == 0)
                {
                    m_date_time_goto1.Enabled = true;
                    m_btn_goto1.Enabled = true;
                    if (m_date_time_goto1.Value != new DateTime(2019, 1, 1, 0, 0, 0))
                    {
                        m_date_time_goto2.Enabled = true;
                        m_btn_goto2.Enabled = true;
                    }
                    m_range_date_checkbox.Enabled = true;
                    m_btn_date_range.Enabled = true;
                }
                else
                {
                    m_date_time_goto1.Enabled = false;
                    m_btn_goto1.Enabled = false;
                    m_date_time_goto2.Enabled = false;
                    m_btn_goto2.Enabled = false;
                    m_range_date_checkbox.Enabled = false;
                    m_btn_date_range.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Acts only on a real change of event. Event 5 starts again at page 0. Date tools are
        /// enabled for FM documents on the first event, or for any PM document event.
        /// </summary>
        private void bill_event_selection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bill_event_selection.SelectedIndex != GlobalVar.FMEJ_Bill_Event_State)
            {
                GlobalVar.FMEJ_Bill_Event_State = bill_event_selection.SelectedIndex;

                GlobalVar.FMEJ_Event_Type_State = false;
                event_type_selection.SelectedIndex = 0;

                if (GlobalVar.FMEJ_Bill_Event_State == 5)
                {
                    GlobalVar.SelectedIndexOfFmEntry = 0;
                }

                if (m_cmb_com_port.Items.Count > 0)
                {
                    m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                }

                // FM mode needs document type and the first event; PM mode only needs document
                // type.
                if((GlobalVar.FMEJState == 0 && GlobalVar.FMEJ_Type_Bill_State == 0 && GlobalVar.FMEJ_Bill_Event_State == 0) || 
                    (GlobalVar.FMEJState == 1 && GlobalVar.FMEJ_Type_Bill_State == 0))
                {
                    m_date_time_goto1.Enabled = true;
                    m_btn_goto1.Enabled = true;
                    if (m_date_time_goto1.Value != new DateTime(2019, 1, 1, 0, 0, 0))
                    {
                        m_date_time_goto2.Enabled = true;
                        m_btn_goto2.Enabled = true;
                    }
                    m_range_date_checkbox.Enabled = true;
                    m_btn_date_range.Enabled = true;

                }
                else
                {
                    m_date_time_goto1.Enabled = false;
                    m_btn_goto1.Enabled = false;
                    m_date_time_goto2.Enabled = false;
                    m_btn_goto2.Enabled = false;
                    m_range_date_checkbox.Enabled = false;
                    m_btn_date_range.Enabled = false;
                }

                m_rb_all.Checked = true;
                m_range_checkbox.Checked = false;
                m_range_date_checkbox.Checked = false;
            }
        }

        /// <summary>
        /// The selection is reduced to 0 or 1 and compared with the stored flag, so picking the
        /// same choice again does not reload.
        /// </summary>
        private void event_type_selection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int current_event_type = (event_type_selection.SelectedIndex == 0 ? 0 : 1);

            if(current_event_type != (GlobalVar.FMEJ_Event_Type_State == false ? 0 : 1))
            {
                GlobalVar.FMEJ_Event_Type_State = (event_type_selection.SelectedIndex != 0);

                if (m_cmb_com_port.Items.Count > 0)
                {
                    m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Wired to the ValueChanged of both pickers; any change turns the time search on.
        /// </summary>
        private void m_date_time_goto1_ValueChanged(object sender, EventArgs e)
        {
            m_date_time_goto2.Enabled = true;
            m_btn_goto2.Enabled = true;
        }

        /// <summary>
        /// Changes the UI culture of the current thread only; texts already set on controls are not
        /// changed here.
        /// </summary>
        private void radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("tr-TR");
        }


        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        // -------- private methods --------
        private char ByteToChar(byte b)
        {
            // Decodes one byte as ASCII; a byte above 0x7F becomes '?'.
            return Encoding.ASCII.GetChars(new byte[] { b })[0];
        }

        /// <summary>
        /// Rewrites a fixed set of letters and symbols to the char codes listed in the switches,
        /// character by character; every other character is appended as it is. A string with none
        /// of the listed characters comes back unchanged.
        /// </summary>
        private string conver2charset1254(string input)
        {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("pl-PL", false);

            StringBuilder result = new StringBuilder();
            for (int i = 0; i < input.Length; i++)
            {
                char chr = input[i];
                switch (chr)
                {
                    case 'Ü': result.Append((char)220); break;
                    case 'İ': result.Append((char)221); break;
                    case 'Ş': result.Append((char)222); break;
                    case 'Ę': result.Append((char)202); break;
                    case 'Ż': result.Append((char)175); break;
                    case 'Ń': result.Append((char)209); break;
                    case 'Ś': result.Append((char)140); break;
                    case 'Ć': result.Append((char)198); break;
                    case 'Ó': result.Append((char)211); break;
                    case 'Ą': result.Append((char)165); break;
                    case 'Ł': result.Append((char)163); break;
                    case 'Ź': result.Append((char)143); break;
                    default:
                        // One letter is tested by its code point before the nested switch, which
                        // holds the other lower-case letters.
                        if (0x0105 == chr)
                        {
                            result.Append((char)185);
                        }
                        else
                        {
                            
                            switch (chr)
                            {

                                case 'ć': result.Append((char)230); break;
                                case 'ę': result.Append((char)234); break;  
                                case 'ł': result.Append((char)179); break;
                                case 'ń': result.Append((char)241); break;
                                case 'ó': result.Append((char)243); break;
                                case 'ś': result.Append((char)156); break; 
                                case 'ź': result.Append((char)159); break;
                                case 'ż': result.Append((char)191); break;
                                default:
                                    switch (chr)
                                    {
                                      
                                        case 'ś': result.Append((char)156); break;
                                        case '€': result.Append((char)128); break;
                                        default:
                                            result.Append(chr.ToString(provider));
                                            break;
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Find-next: stores the document number, the converted name and the upper-cased tax rate
        /// in GlobalVar, then moves on. In FM mode on the second type with event 5, past the last
        /// loaded entry or with none loaded, it advances one page and reloads; otherwise it steps
        /// one entry within the range.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (m_card_reader == null)
            {
                return;
            }

            GlobalVar.docNum = docnum_text.Text;
            GlobalVar.pluName = conver2charset1254(pluName_txt.Text);
            GlobalVar.taxRate = taxRate_txt.Text.ToUpper();
         if ((m_card_reader.NumerOfEntries - 1 < m_receipt_no + 1 && GlobalVar.FMEJ_Bill_Event_State == 5 && GlobalVar.FMEJ_Type_Bill_State == 1 && GlobalVar.FMEJState == 0) ||
            (m_card_reader.NumerOfEntries == 0 && GlobalVar.FMEJ_Bill_Event_State == 5  && GlobalVar.FMEJ_Type_Bill_State == 1 && GlobalVar.FMEJState == 0))
            {
                if (GlobalVar.NumberOfFmEntries > GlobalVar.SelectedIndexOfFmEntry)
                {
                    GlobalVar.SelectedIndexOfFmEntry++;

                    if (m_cmb_com_port.Items.Count > 0)
                    {
                        m_cmb_com_port_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                }
            }
           
            else
            {
                m_receipt_no = Math.Min(m_receipt_no + 1, m_card_reader.NumerOfEntries - 1);
                HandleRange();
                UpdateGui();
            }
            
        }

        /// <summary>
        /// Saves only the shown entry; since first and last index are equal, the file gets the
        /// chosen name with no suffix. No progress window is opened, so progress goes to the status
        /// bar, and the main panel comes back when the completion refresh succeeds.
        /// </summary>
        private void saveDocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_save_file_dialog.ShowDialog() == DialogResult.OK)
            {
                SaveParameters save_parameters = new SaveParameters();

                save_parameters.file_name = m_save_file_dialog.FileName;
                save_parameters.first_idx = m_receipt_no;
                save_parameters.last_idx = m_receipt_no;
                save_parameters.saveFile = true;
                m_tlp_main.Enabled = false;
                m_background_worker.RunWorkerAsync(save_parameters);

                EnableDisableGui();
            }
        }

        /// <summary>
        /// Checks the chosen file. The shown index only sets one pass of the loop; the signed
        /// content comes from the file, and the result appears as a message after the worker
        /// completes.
        /// </summary>
        private void checkDocToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveParameters save_parameters = new SaveParameters();

                save_parameters.file_name = openFileDialog1.FileName;
                save_parameters.first_idx = m_receipt_no;
                save_parameters.last_idx = m_receipt_no;
                save_parameters.saveFile = false;
                m_tlp_main.Enabled = false;
                m_background_worker.RunWorkerAsync(save_parameters);

                EnableDisableGui();
            }
        }

        /// <summary>
        /// Saves every entry into numbered files next to the chosen name, with the modal progress
        /// window open until the user closes it.
        /// </summary>
        private void saveAllDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_save_file_dialog.ShowDialog() == DialogResult.OK)
            {
                SaveParameters save_parameters = new SaveParameters();

                save_parameters.file_name = m_save_file_dialog.FileName;
                save_parameters.first_idx = 0;
                save_parameters.last_idx = m_card_reader.NumerOfEntries - 1;
                save_parameters.saveFile = true;

                m_background_worker.RunWorkerAsync(save_parameters);
                m_tlp_main.Enabled = false;

                frmPgBar = new ProgressBarWindow(this);
                frmPgBar.ShowDialog();
              
                frmPgBar = null;
                EnableDisableGui();
            }
        }

        /// <summary>
        /// Saves the current range, inclusive, into numbered files, or into the chosen name alone
        /// when the range holds one entry.
        /// </summary>
        private void saveRangeDocsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_save_file_dialog.ShowDialog() == DialogResult.OK)
            {
                SaveParameters save_parameters = new SaveParameters();

                save_parameters.file_name = m_save_file_dialog.FileName;
                save_parameters.first_idx = m_range_receipt_no_start;
                save_parameters.last_idx = m_range_receipt_no_stop;
                save_parameters.saveFile = true;

                m_background_worker.RunWorkerAsync(save_parameters);

                m_tlp_main.Enabled = false;



                frmPgBar = new ProgressBarWindow(this);
                frmPgBar.ShowDialog();
                frmPgBar = null;

                EnableDisableGui();
            }
        }

        // -------- designer --------

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip m_menu_strip;
        private System.Windows.Forms.StatusStrip m_status_strip;
        /// <summary>
        /// Internal rather than private, so other types in the assembly can reach this panel.
        /// </summary>
        internal System.Windows.Forms.TableLayoutPanel m_tlp_main;
        private System.Windows.Forms.ToolStripMenuItem m_menu_item_file;
        private System.Windows.Forms.WebBrowser m_web_browser;
        private System.Windows.Forms.TableLayoutPanel m_tlp_buttons;
        private System.Windows.Forms.Button m_btn_back_100;
        private System.Windows.Forms.Button m_btn_back_10;
        private System.Windows.Forms.Button m_btn_back_1;
        private System.Windows.Forms.Button m_btn_start;
        private System.Windows.Forms.Button m_btn_end;
        private System.Windows.Forms.Button m_btn_forward_10;
        private System.Windows.Forms.Button m_btn_forward_1;
        private System.Windows.Forms.Button m_btn_forward_100;
        private System.Windows.Forms.TableLayoutPanel m_tlp_go_to;
        private System.Windows.Forms.Label m_lbl_goto3_index;
        private System.Windows.Forms.Button m_btn_goto3;
        private System.Windows.Forms.ToolStripStatusLabel m_lbl_receipt_no;
        private System.Windows.Forms.ToolStripMenuItem m_menu_item_print;
        private System.Windows.Forms.GroupBox m_grp_buttons;
        private System.Windows.Forms.GroupBox m_grp_go_to;
        private System.Windows.Forms.GroupBox m_grp_receipt;
        private System.Windows.Forms.GroupBox m_grp_com_port;
        private System.Windows.Forms.ComboBox m_cmb_com_port;
        /// <summary>
        /// Runs the save and signature-check loop; SaveParameters.saveFile picks the direction.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_background_worker;
        private System.Windows.Forms.SaveFileDialog m_save_file_dialog;
        private System.Windows.Forms.ToolStripProgressBar m_pb_used_free;
        private System.Windows.Forms.ToolStripStatusLabel m_lbl_empty;
        private System.Windows.Forms.ToolStripStatusLabel m_lbl_fill_level;
        private System.Windows.Forms.ToolStripSeparator m_menu_sep;
        private System.Windows.Forms.ToolStripSeparator m_menu_sep2;
        private System.Windows.Forms.ToolStripMenuItem m_menu_item_exit;
        /// <summary>
        /// Day search over the current range.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_background_worker_search;
        /// <summary>
        /// Minute search over the current range.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_background_worker_search_time;
        private System.Windows.Forms.GroupBox m_grp_range;
        private System.Windows.Forms.TableLayoutPanel m_tlp_range;
        private System.Windows.Forms.TextBox m_txt_range_stop_no;
        /// <summary>
        /// Date or Z-number range scan; several handlers cancel it before a new range is chosen.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_background_worker_range;
        private System.Windows.Forms.ToolStripStatusLabel m_lbl_unique_id;
        private System.Windows.Forms.ToolStripMenuItem m_menu_item_save_range;
        private System.Windows.Forms.ToolStripMenuItem m_menu_item_clear_card;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox m_ecr_version;
        private System.Windows.Forms.Label m_lbl_goto1_date_time;
        private System.Windows.Forms.DateTimePicker m_date_time_goto1;
        private System.Windows.Forms.Button m_btn_goto1;
        private System.Windows.Forms.TextBox m_txt_goto3_index;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox fm_ej_communication_select;
        private System.Windows.Forms.ComboBox bill_event_selection;
        private System.Windows.Forms.ComboBox event_type_selection;
        /// <summary>
        /// Hidden and one pixel wide; when checked, ShowReceipt and GetReceiptAsHtml render the
        /// detail report instead of the entry.
        /// </summary>
        private System.Windows.Forms.CheckBox m_cb_detail_report;
        private System.Windows.Forms.RadioButton m_range_checkbox;
        private System.Windows.Forms.RadioButton m_rb_all;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_fm_version;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox findbygroupbox;
        private System.Windows.Forms.TableLayoutPanel m_tlp_search;
        private System.Windows.Forms.TextBox docnum_text;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label tax_Rate_label;
        private System.Windows.Forms.Label find_plu_name_label;
        private System.Windows.Forms.TextBox pluName_txt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox taxRate_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem saveDocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkDocToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button m_btn_range;
        private System.Windows.Forms.ToolStripMenuItem saveRangeToolStripMenuItem;
        private System.Windows.Forms.DateTimePicker m_txt_range_start_date;
        private System.Windows.Forms.DateTimePicker m_txt_range_stop_date;
        private System.Windows.Forms.Button m_btn_date_range;
        private System.Windows.Forms.RadioButton m_range_date_checkbox;
        private System.Windows.Forms.DateTimePicker m_date_time_goto2;
        private System.Windows.Forms.Button m_btn_goto2;
        private System.Windows.Forms.TextBox m_show_memory_size;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox type_bill_selection;
        private System.Windows.Forms.TextBox m_show_memory_used;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox m_show_memory_free;
        private System.Windows.Forms.TextBox m_txt_range_start_no;
        private System.Windows.Forms.ToolStripMenuItem m_menu_item_printprev;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripMenuItem saveAllDocsToolStripMenuItem;

        /// <summary>
        /// Disposes the designer components only; the reader is disposed in OnClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers above: the three range radio
        /// buttons share m_rb_CheckedChanged, both go-to pickers share one ValueChanged handler,
        /// and all four workers report progress, accept cancellation and share one ProgressChanged
        /// and one RunWorkerCompleted handler. The date pickers get fixed minimum, maximum and
        /// initial values that the selector handlers compare against, and the constructor calls
        /// this before touching any control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gui));
            this.m_menu_strip = new System.Windows.Forms.MenuStrip();
            this.m_menu_item_file = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menu_item_clear_card = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menu_item_save_range = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllDocsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkDocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menu_sep = new System.Windows.Forms.ToolStripSeparator();
            this.m_menu_item_print = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menu_item_printprev = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menu_sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_menu_item_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.m_status_strip = new System.Windows.Forms.StatusStrip();
            this.m_lbl_receipt_no = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_lbl_empty = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_lbl_unique_id = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_lbl_fill_level = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_pb_used_free = new System.Windows.Forms.ToolStripProgressBar();
            this.m_tlp_main = new System.Windows.Forms.TableLayoutPanel();
            this.m_grp_com_port = new System.Windows.Forms.GroupBox();
            this.m_cmb_com_port = new System.Windows.Forms.ComboBox();
            this.m_grp_buttons = new System.Windows.Forms.GroupBox();
            this.m_tlp_buttons = new System.Windows.Forms.TableLayoutPanel();
            this.m_btn_back_10 = new System.Windows.Forms.Button();
            this.m_btn_back_1 = new System.Windows.Forms.Button();
            this.m_btn_start = new System.Windows.Forms.Button();
            this.m_btn_end = new System.Windows.Forms.Button();
            this.m_btn_forward_10 = new System.Windows.Forms.Button();
            this.m_btn_forward_1 = new System.Windows.Forms.Button();
            this.m_btn_back_100 = new System.Windows.Forms.Button();
            this.m_btn_forward_100 = new System.Windows.Forms.Button();
            this.m_cb_detail_report = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.m_grp_go_to = new System.Windows.Forms.GroupBox();
            this.m_tlp_go_to = new System.Windows.Forms.TableLayoutPanel();
            this.m_lbl_goto1_date_time = new System.Windows.Forms.Label();
            this.m_date_time_goto1 = new System.Windows.Forms.DateTimePicker();
            this.m_btn_goto3 = new System.Windows.Forms.Button();
            this.m_lbl_goto3_index = new System.Windows.Forms.Label();
            this.m_txt_goto3_index = new System.Windows.Forms.TextBox();
            this.m_btn_goto1 = new System.Windows.Forms.Button();
            this.m_btn_goto2 = new System.Windows.Forms.Button();
            this.m_date_time_goto2 = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.m_grp_range = new System.Windows.Forms.GroupBox();
            this.m_tlp_range = new System.Windows.Forms.TableLayoutPanel();
            this.m_rb_all = new System.Windows.Forms.RadioButton();
            this.m_range_checkbox = new System.Windows.Forms.RadioButton();
            this.m_range_date_checkbox = new System.Windows.Forms.RadioButton();
            this.m_txt_range_start_date = new System.Windows.Forms.DateTimePicker();
            this.m_txt_range_stop_no = new System.Windows.Forms.TextBox();
            this.m_txt_range_stop_date = new System.Windows.Forms.DateTimePicker();
            this.m_btn_range = new System.Windows.Forms.Button();
            this.m_btn_date_range = new System.Windows.Forms.Button();
            this.m_txt_range_start_no = new System.Windows.Forms.TextBox();
            this.m_grp_receipt = new System.Windows.Forms.GroupBox();
            this.m_web_browser = new System.Windows.Forms.WebBrowser();
            this.findbygroupbox = new System.Windows.Forms.GroupBox();
            this.m_tlp_search = new System.Windows.Forms.TableLayoutPanel();
            this.docnum_text = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.find_plu_name_label = new System.Windows.Forms.Label();
            this.tax_Rate_label = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pluName_txt = new System.Windows.Forms.TextBox();
            this.taxRate_txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.type_bill_selection = new System.Windows.Forms.ComboBox();
            this.event_type_selection = new System.Windows.Forms.ComboBox();
            this.bill_event_selection = new System.Windows.Forms.ComboBox();
            this.fm_ej_communication_select = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_ecr_version = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.m_fm_version = new System.Windows.Forms.TextBox();
            this.m_show_memory_size = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.m_show_memory_used = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.m_show_memory_free = new System.Windows.Forms.TextBox();
            this.m_background_worker = new System.ComponentModel.BackgroundWorker();
            this.m_save_file_dialog = new System.Windows.Forms.SaveFileDialog();
            this.m_background_worker_search = new System.ComponentModel.BackgroundWorker();
            this.m_background_worker_search_time = new System.ComponentModel.BackgroundWorker();
            this.m_background_worker_range = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.m_menu_strip.SuspendLayout();
            this.m_status_strip.SuspendLayout();
            this.m_tlp_main.SuspendLayout();
            this.m_grp_com_port.SuspendLayout();
            this.m_grp_buttons.SuspendLayout();
            this.m_tlp_buttons.SuspendLayout();
            this.m_grp_go_to.SuspendLayout();
            this.m_tlp_go_to.SuspendLayout();
            this.m_grp_range.SuspendLayout();
            this.m_tlp_range.SuspendLayout();
            this.m_grp_receipt.SuspendLayout();
            this.findbygroupbox.SuspendLayout();
            this.m_tlp_search.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_menu_strip
            // 
            this.m_menu_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_menu_item_file});
            this.m_menu_strip.Location = new System.Drawing.Point(0, 0);
            this.m_menu_strip.Name = "m_menu_strip";
            this.m_menu_strip.Size = new System.Drawing.Size(994, 24);
            this.m_menu_strip.TabIndex = 0;
            this.m_menu_strip.Text = "menuStrip1";
            // 
            // m_menu_item_file
            // 
            this.m_menu_item_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_menu_item_clear_card,
            this.m_menu_item_save_range,
            this.checkDocToolStripMenuItem,
            this.m_menu_sep,
            this.m_menu_item_print,
            this.m_menu_item_printprev,
            this.m_menu_sep2,
            this.m_menu_item_exit});
            this.m_menu_item_file.Name = "m_menu_item_file";
            this.m_menu_item_file.Size = new System.Drawing.Size(38, 20);
            this.m_menu_item_file.Text = "Plik";
            // 
            // m_menu_item_clear_card
            // 
            this.m_menu_item_clear_card.Name = "m_menu_item_clear_card";
            this.m_menu_item_clear_card.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F12)));
            this.m_menu_item_clear_card.Size = new System.Drawing.Size(236, 22);
            this.m_menu_item_clear_card.Text = "Clear Card";
            this.m_menu_item_clear_card.Visible = false;
            this.m_menu_item_clear_card.Click += new System.EventHandler(this.m_menu_item_clear_card_Click);
            // 
            // m_menu_item_save_range
            // 
            this.m_menu_item_save_range.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveDocToolStripMenuItem,
            this.saveRangeToolStripMenuItem,
            this.saveAllDocsToolStripMenuItem});
            this.m_menu_item_save_range.Name = "m_menu_item_save_range";
            this.m_menu_item_save_range.Size = new System.Drawing.Size(236, 22);
            this.m_menu_item_save_range.Text = "Zapisz";
            this.m_menu_item_save_range.Click += new System.EventHandler(this.m_menu_item_save_range_Click);
            // 
            // saveDocToolStripMenuItem
            // 
            this.saveDocToolStripMenuItem.Name = "saveDocToolStripMenuItem";
            this.saveDocToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveDocToolStripMenuItem.Text = "Dokument";
            this.saveDocToolStripMenuItem.Click += new System.EventHandler(this.saveDocToolStripMenuItem_Click);
            // 
            // saveRangeToolStripMenuItem
            // 
            this.saveRangeToolStripMenuItem.Name = "saveRangeToolStripMenuItem";
            this.saveRangeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveRangeToolStripMenuItem.Text = "Zakres dok.";
            this.saveRangeToolStripMenuItem.Click += new System.EventHandler(this.saveRangeDocsToolStripMenuItem_Click);
            // 
            // saveAllDocsToolStripMenuItem
            // 
            this.saveAllDocsToolStripMenuItem.Name = "saveAllDocsToolStripMenuItem";
            this.saveAllDocsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveAllDocsToolStripMenuItem.Text = "Wszystkie dok.";
            this.saveAllDocsToolStripMenuItem.Click += new System.EventHandler(this.saveAllDocsToolStripMenuItem_Click);
            // 
            // checkDocToolStripMenuItem
            // 
            this.checkDocToolStripMenuItem.Name = "checkDocToolStripMenuItem";
            this.checkDocToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.checkDocToolStripMenuItem.Text = "Sprawdź dokument";
            this.checkDocToolStripMenuItem.Click += new System.EventHandler(this.checkDocToolStripMenuItem_Click);
            // 
            // m_menu_sep
            // 
            this.m_menu_sep.Name = "m_menu_sep";
            this.m_menu_sep.Size = new System.Drawing.Size(233, 6);
            // 
            // m_menu_item_print
            // 
            this.m_menu_item_print.Name = "m_menu_item_print";
            this.m_menu_item_print.Size = new System.Drawing.Size(236, 22);
            this.m_menu_item_print.Text = "Drukuj...";
            this.m_menu_item_print.Click += new System.EventHandler(this.m_menu_item_print_Click);
            // 
            // m_menu_item_printprev
            // 
            this.m_menu_item_printprev.Name = "m_menu_item_printprev";
            this.m_menu_item_printprev.Size = new System.Drawing.Size(236, 22);
            this.m_menu_item_printprev.Text = "Podgąd wydruku";
            this.m_menu_item_printprev.Click += new System.EventHandler(this.m_menu_item_printprev_Click);
            // 
            // m_menu_sep2
            // 
            this.m_menu_sep2.Name = "m_menu_sep2";
            this.m_menu_sep2.Size = new System.Drawing.Size(233, 6);
            // 
            // m_menu_item_exit
            // 
            this.m_menu_item_exit.Name = "m_menu_item_exit";
            this.m_menu_item_exit.Size = new System.Drawing.Size(236, 22);
            this.m_menu_item_exit.Text = "Wyjście";
            this.m_menu_item_exit.Click += new System.EventHandler(this.m_menu_item_exit_Click);
            // 
            // m_status_strip
            // 
            this.m_status_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_lbl_receipt_no,
            this.m_lbl_empty,
            this.m_lbl_unique_id,
            this.m_lbl_fill_level,
            this.m_pb_used_free});
            this.m_status_strip.Location = new System.Drawing.Point(0, 639);
            this.m_status_strip.Name = "m_status_strip";
            this.m_status_strip.Size = new System.Drawing.Size(994, 22);
            this.m_status_strip.TabIndex = 1;
            this.m_status_strip.Text = "statusStrip1";
            // 
            // m_lbl_receipt_no
            // 
            this.m_lbl_receipt_no.Name = "m_lbl_receipt_no";
            this.m_lbl_receipt_no.Size = new System.Drawing.Size(0, 17);
            // 
            // m_lbl_empty
            // 
            this.m_lbl_empty.Name = "m_lbl_empty";
            this.m_lbl_empty.Size = new System.Drawing.Size(761, 17);
            this.m_lbl_empty.Spring = true;
            // 
            // m_lbl_unique_id
            // 
            this.m_lbl_unique_id.Name = "m_lbl_unique_id";
            this.m_lbl_unique_id.Size = new System.Drawing.Size(0, 17);
            // 
            // m_lbl_fill_level
            // 
            this.m_lbl_fill_level.Name = "m_lbl_fill_level";
            this.m_lbl_fill_level.Size = new System.Drawing.Size(116, 17);
            this.m_lbl_fill_level.Text = "Zapełnienie pamięci:";
            // 
            // m_pb_used_free
            // 
            this.m_pb_used_free.Name = "m_pb_used_free";
            this.m_pb_used_free.Size = new System.Drawing.Size(100, 16);
            this.m_pb_used_free.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // m_tlp_main
            // 
            this.m_tlp_main.AutoSize = true;
            this.m_tlp_main.ColumnCount = 2;
            this.m_tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_tlp_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 620F));
            this.m_tlp_main.Controls.Add(this.m_grp_com_port, 1, 0);
            this.m_tlp_main.Controls.Add(this.m_grp_buttons, 1, 7);
            this.m_tlp_main.Controls.Add(this.m_grp_go_to, 1, 6);
            this.m_tlp_main.Controls.Add(this.m_grp_range, 1, 5);
            this.m_tlp_main.Controls.Add(this.m_grp_receipt, 0, 0);
            this.m_tlp_main.Controls.Add(this.findbygroupbox, 1, 4);
            this.m_tlp_main.Controls.Add(this.groupBox2, 1, 2);
            this.m_tlp_main.Controls.Add(this.panel1, 1, 3);
            this.m_tlp_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tlp_main.Location = new System.Drawing.Point(0, 24);
            this.m_tlp_main.Name = "m_tlp_main";
            this.m_tlp_main.RowCount = 7;
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_main.Size = new System.Drawing.Size(994, 615);
            this.m_tlp_main.TabIndex = 2;
            this.m_tlp_main.Paint += new System.Windows.Forms.PaintEventHandler(this.m_tlp_main_Paint);
            // 
            // m_grp_com_port
            // 
            this.m_grp_com_port.AutoSize = true;
            this.m_grp_com_port.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_grp_com_port.Controls.Add(this.m_cmb_com_port);
            this.m_grp_com_port.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_grp_com_port.Location = new System.Drawing.Point(377, 3);
            this.m_grp_com_port.Name = "m_grp_com_port";
            this.m_grp_com_port.Size = new System.Drawing.Size(614, 40);
            this.m_grp_com_port.TabIndex = 1;
            this.m_grp_com_port.TabStop = false;
            this.m_grp_com_port.Text = "Port komunikacyjny:";
            // 
            // m_cmb_com_port
            // 
            this.m_cmb_com_port.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_cmb_com_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmb_com_port.FormattingEnabled = true;
            this.m_cmb_com_port.Location = new System.Drawing.Point(3, 16);
            this.m_cmb_com_port.Name = "m_cmb_com_port";
            this.m_cmb_com_port.Size = new System.Drawing.Size(608, 21);
            this.m_cmb_com_port.TabIndex = 0;
            this.m_cmb_com_port.SelectedIndexChanged += new System.EventHandler(this.m_cmb_com_port_SelectedIndexChanged);
            // 
            // m_grp_buttons
            // 
            this.m_grp_buttons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grp_buttons.AutoSize = true;
            this.m_grp_buttons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_grp_buttons.Controls.Add(this.m_tlp_buttons);
            this.m_grp_buttons.Location = new System.Drawing.Point(377, 536);
            this.m_grp_buttons.Name = "m_grp_buttons";
            this.m_grp_buttons.Size = new System.Drawing.Size(614, 76);
            this.m_grp_buttons.TabIndex = 5;
            this.m_grp_buttons.TabStop = false;
            this.m_grp_buttons.Text = "Nawigacja dokumentów:";
            // 
            // m_tlp_buttons
            // 
            this.m_tlp_buttons.AutoSize = true;
            this.m_tlp_buttons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_tlp_buttons.ColumnCount = 10;
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.m_tlp_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_tlp_buttons.Controls.Add(this.m_btn_back_10, 0, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_back_1, 0, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_start, 0, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_end, 3, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_forward_10, 2, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_forward_1, 1, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_back_100, 0, 0);
            this.m_tlp_buttons.Controls.Add(this.m_btn_forward_100, 3, 0);
            this.m_tlp_buttons.Controls.Add(this.m_cb_detail_report, 9, 0);
            this.m_tlp_buttons.Controls.Add(this.label9, 0, 1);
            this.m_tlp_buttons.Controls.Add(this.label10, 7, 1);
            this.m_tlp_buttons.Controls.Add(this.label11, 4, 1);
            this.m_tlp_buttons.Controls.Add(this.label12, 3, 1);
            this.m_tlp_buttons.Controls.Add(this.label13, 2, 1);
            this.m_tlp_buttons.Controls.Add(this.label14, 1, 1);
            this.m_tlp_buttons.Controls.Add(this.label15, 6, 1);
            this.m_tlp_buttons.Controls.Add(this.label16, 5, 1);
            this.m_tlp_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tlp_buttons.Location = new System.Drawing.Point(3, 16);
            this.m_tlp_buttons.Name = "m_tlp_buttons";
            this.m_tlp_buttons.RowCount = 2;
            this.m_tlp_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.m_tlp_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.m_tlp_buttons.Size = new System.Drawing.Size(608, 57);
            this.m_tlp_buttons.TabIndex = 1;
            // 
            // m_btn_back_10
            // 
            this.m_btn_back_10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_back_10.AutoSize = true;
            this.m_btn_back_10.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_back_10.Location = new System.Drawing.Point(100, 3);
            this.m_btn_back_10.Name = "m_btn_back_10";
            this.m_btn_back_10.Size = new System.Drawing.Size(40, 31);
            this.m_btn_back_10.TabIndex = 5;
            this.m_btn_back_10.Text = "<<";
            this.m_btn_back_10.UseVisualStyleBackColor = true;
            this.m_btn_back_10.Click += new System.EventHandler(this.m_btn_back_10_Click);
            // 
            // m_btn_back_1
            // 
            this.m_btn_back_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_back_1.AutoSize = true;
            this.m_btn_back_1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_back_1.Location = new System.Drawing.Point(146, 3);
            this.m_btn_back_1.Name = "m_btn_back_1";
            this.m_btn_back_1.Size = new System.Drawing.Size(40, 31);
            this.m_btn_back_1.TabIndex = 4;
            this.m_btn_back_1.Text = "<";
            this.m_btn_back_1.UseVisualStyleBackColor = true;
            this.m_btn_back_1.Click += new System.EventHandler(this.m_btn_back_1_Click);
            // 
            // m_btn_start
            // 
            this.m_btn_start.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_start.AutoSize = true;
            this.m_btn_start.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_start.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_btn_start.Location = new System.Drawing.Point(3, 3);
            this.m_btn_start.Name = "m_btn_start";
            this.m_btn_start.Size = new System.Drawing.Size(40, 31);
            this.m_btn_start.TabIndex = 7;
            this.m_btn_start.Text = "|<";
            this.m_btn_start.UseVisualStyleBackColor = true;
            this.m_btn_start.Click += new System.EventHandler(this.m_btn_start_Click);
            // 
            // m_btn_end
            // 
            this.m_btn_end.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_end.AutoSize = true;
            this.m_btn_end.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_end.Location = new System.Drawing.Point(332, 3);
            this.m_btn_end.Name = "m_btn_end";
            this.m_btn_end.Size = new System.Drawing.Size(40, 31);
            this.m_btn_end.TabIndex = 3;
            this.m_btn_end.Text = ">|";
            this.m_btn_end.UseVisualStyleBackColor = true;
            this.m_btn_end.Click += new System.EventHandler(this.m_btn_end_Click);
            // 
            // m_btn_forward_10
            // 
            this.m_btn_forward_10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_forward_10.AutoSize = true;
            this.m_btn_forward_10.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_forward_10.Location = new System.Drawing.Point(238, 3);
            this.m_btn_forward_10.Name = "m_btn_forward_10";
            this.m_btn_forward_10.Size = new System.Drawing.Size(40, 31);
            this.m_btn_forward_10.TabIndex = 1;
            this.m_btn_forward_10.Text = ">>";
            this.m_btn_forward_10.UseVisualStyleBackColor = true;
            this.m_btn_forward_10.Click += new System.EventHandler(this.m_btn_forward_10_Click);
            // 
            // m_btn_forward_1
            // 
            this.m_btn_forward_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_forward_1.AutoSize = true;
            this.m_btn_forward_1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_forward_1.Location = new System.Drawing.Point(192, 3);
            this.m_btn_forward_1.Name = "m_btn_forward_1";
            this.m_btn_forward_1.Size = new System.Drawing.Size(40, 31);
            this.m_btn_forward_1.TabIndex = 0;
            this.m_btn_forward_1.Text = ">";
            this.m_btn_forward_1.UseVisualStyleBackColor = true;
            this.m_btn_forward_1.Click += new System.EventHandler(this.m_btn_forward_1_Click);
            // 
            // m_btn_back_100
            // 
            this.m_btn_back_100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_back_100.AutoSize = true;
            this.m_btn_back_100.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_back_100.Location = new System.Drawing.Point(52, 3);
            this.m_btn_back_100.Name = "m_btn_back_100";
            this.m_btn_back_100.Size = new System.Drawing.Size(42, 31);
            this.m_btn_back_100.TabIndex = 6;
            this.m_btn_back_100.Text = "<<<";
            this.m_btn_back_100.UseVisualStyleBackColor = true;
            this.m_btn_back_100.Click += new System.EventHandler(this.m_btn_back_100_Click);
            // 
            // m_btn_forward_100
            // 
            this.m_btn_forward_100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_forward_100.AutoSize = true;
            this.m_btn_forward_100.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_btn_forward_100.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_btn_forward_100.Location = new System.Drawing.Point(284, 3);
            this.m_btn_forward_100.Name = "m_btn_forward_100";
            this.m_btn_forward_100.Size = new System.Drawing.Size(42, 31);
            this.m_btn_forward_100.TabIndex = 2;
            this.m_btn_forward_100.Text = ">>>";
            this.m_btn_forward_100.UseVisualStyleBackColor = true;
            this.m_btn_forward_100.Click += new System.EventHandler(this.m_btn_forward_100_Click);
            // 
            // m_cb_detail_report
            // 
            this.m_cb_detail_report.Appearance = System.Windows.Forms.Appearance.Button;
            this.m_cb_detail_report.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_cb_detail_report.Location = new System.Drawing.Point(421, 3);
            this.m_cb_detail_report.Name = "m_cb_detail_report";
            this.m_cb_detail_report.Size = new System.Drawing.Size(1, 19);
            this.m_cb_detail_report.TabIndex = 8;
            this.m_cb_detail_report.Text = "EKÜ DETAY RAPORU";
            this.m_cb_detail_report.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_cb_detail_report.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(3, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 14);
            this.label9.TabIndex = 9;
            this.label9.Text = "pierwszy";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(332, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 14);
            this.label10.TabIndex = 10;
            this.label10.Text = "ostatni";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(202, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 14);
            this.label11.TabIndex = 11;
            this.label11.Text = "+1";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label12.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(158, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 14);
            this.label12.TabIndex = 12;
            this.label12.Text = "-1";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label13.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(109, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 14);
            this.label13.TabIndex = 13;
            this.label13.Text = "-10";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label14.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(59, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 14);
            this.label14.TabIndex = 14;
            this.label14.Text = "-100";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label15.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(289, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 14);
            this.label15.TabIndex = 15;
            this.label15.Text = "+100";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Franklin Gothic Demi", 7F);
            this.label16.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(245, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 14);
            this.label16.TabIndex = 16;
            this.label16.Text = "+10";
            // 
            // m_grp_go_to
            // 
            this.m_grp_go_to.AutoSize = true;
            this.m_grp_go_to.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_grp_go_to.Controls.Add(this.m_tlp_go_to);
            this.m_grp_go_to.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_grp_go_to.Location = new System.Drawing.Point(377, 453);
            this.m_grp_go_to.Name = "m_grp_go_to";
            this.m_grp_go_to.Size = new System.Drawing.Size(614, 77);
            this.m_grp_go_to.TabIndex = 4;
            this.m_grp_go_to.TabStop = false;
            this.m_grp_go_to.Text = "Idź do:";
            // 
            // m_tlp_go_to
            // 
            this.m_tlp_go_to.AutoSize = true;
            this.m_tlp_go_to.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_tlp_go_to.ColumnCount = 6;
            this.m_tlp_go_to.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.44898F));
            this.m_tlp_go_to.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.67482F));
            this.m_tlp_go_to.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.75795F));
            this.m_tlp_go_to.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.25641F));
            this.m_tlp_go_to.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.74359F));
            this.m_tlp_go_to.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 227F));
            this.m_tlp_go_to.Controls.Add(this.m_lbl_goto1_date_time, 0, 0);
            this.m_tlp_go_to.Controls.Add(this.m_date_time_goto1, 1, 0);
            this.m_tlp_go_to.Controls.Add(this.m_btn_goto3, 2, 3);
            this.m_tlp_go_to.Controls.Add(this.m_lbl_goto3_index, 0, 3);
            this.m_tlp_go_to.Controls.Add(this.m_txt_goto3_index, 1, 3);
            this.m_tlp_go_to.Controls.Add(this.m_btn_goto1, 2, 0);
            this.m_tlp_go_to.Controls.Add(this.m_btn_goto2, 5, 0);
            this.m_tlp_go_to.Controls.Add(this.m_date_time_goto2, 4, 0);
            this.m_tlp_go_to.Controls.Add(this.label8, 3, 0);
            this.m_tlp_go_to.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tlp_go_to.Location = new System.Drawing.Point(3, 16);
            this.m_tlp_go_to.Name = "m_tlp_go_to";
            this.m_tlp_go_to.RowCount = 2;
            this.m_tlp_go_to.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_go_to.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_go_to.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_go_to.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_go_to.Size = new System.Drawing.Size(608, 58);
            this.m_tlp_go_to.TabIndex = 2;
            this.m_tlp_go_to.Paint += new System.Windows.Forms.PaintEventHandler(this.m_tlp_go_to_Paint);
            // 
            // m_lbl_goto1_date_time
            // 
            this.m_lbl_goto1_date_time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lbl_goto1_date_time.AutoSize = true;
            this.m_lbl_goto1_date_time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_lbl_goto1_date_time.Location = new System.Drawing.Point(3, 8);
            this.m_lbl_goto1_date_time.Name = "m_lbl_goto1_date_time";
            this.m_lbl_goto1_date_time.Size = new System.Drawing.Size(33, 13);
            this.m_lbl_goto1_date_time.TabIndex = 1;
            this.m_lbl_goto1_date_time.Text = "Data:";
            // 
            // m_date_time_goto1
            // 
            this.m_date_time_goto1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_date_time_goto1.CustomFormat = "dd.MM.yyyy";
            this.m_date_time_goto1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_date_time_goto1.Location = new System.Drawing.Point(88, 4);
            this.m_date_time_goto1.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.m_date_time_goto1.MinDate = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.m_date_time_goto1.Name = "m_date_time_goto1";
            this.m_date_time_goto1.Size = new System.Drawing.Size(133, 20);
            this.m_date_time_goto1.TabIndex = 14;
            this.m_date_time_goto1.Value = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.m_date_time_goto1.ValueChanged += new System.EventHandler(this.m_date_time_goto1_ValueChanged);
            // 
            // m_btn_goto3
            // 
            this.m_btn_goto3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_goto3.AutoSize = true;
            this.m_btn_goto3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_btn_goto3.Location = new System.Drawing.Point(227, 32);
            this.m_btn_goto3.Name = "m_btn_goto3";
            this.m_btn_goto3.Size = new System.Drawing.Size(32, 23);
            this.m_btn_goto3.TabIndex = 13;
            this.m_btn_goto3.Text = "OK";
            this.m_btn_goto3.UseVisualStyleBackColor = true;
            this.m_btn_goto3.Click += new System.EventHandler(this.m_btn_goto3_Click);
            // 
            // m_lbl_goto3_index
            // 
            this.m_lbl_goto3_index.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lbl_goto3_index.AutoSize = true;
            this.m_lbl_goto3_index.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_lbl_goto3_index.Location = new System.Drawing.Point(3, 37);
            this.m_lbl_goto3_index.Name = "m_lbl_goto3_index";
            this.m_lbl_goto3_index.Size = new System.Drawing.Size(71, 13);
            this.m_lbl_goto3_index.TabIndex = 11;
            this.m_lbl_goto3_index.Text = "Dokument nr:";
            // 
            // m_txt_goto3_index
            // 
            this.m_txt_goto3_index.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_txt_goto3_index.Location = new System.Drawing.Point(88, 33);
            this.m_txt_goto3_index.Name = "m_txt_goto3_index";
            this.m_txt_goto3_index.Size = new System.Drawing.Size(133, 20);
            this.m_txt_goto3_index.TabIndex = 19;
            // 
            // m_btn_goto1
            // 
            this.m_btn_goto1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_goto1.AutoSize = true;
            this.m_btn_goto1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_btn_goto1.Location = new System.Drawing.Point(227, 3);
            this.m_btn_goto1.Name = "m_btn_goto1";
            this.m_btn_goto1.Size = new System.Drawing.Size(32, 23);
            this.m_btn_goto1.TabIndex = 5;
            this.m_btn_goto1.Text = "OK";
            this.m_btn_goto1.UseVisualStyleBackColor = true;
            this.m_btn_goto1.Click += new System.EventHandler(this.m_btn_goto1_Click);
            // 
            // m_btn_goto2
            // 
            this.m_btn_goto2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_goto2.AutoSize = true;
            this.m_btn_goto2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_btn_goto2.Location = new System.Drawing.Point(382, 3);
            this.m_btn_goto2.Name = "m_btn_goto2";
            this.m_btn_goto2.Size = new System.Drawing.Size(32, 23);
            this.m_btn_goto2.TabIndex = 5;
            this.m_btn_goto2.Text = "OK";
            this.m_btn_goto2.UseVisualStyleBackColor = true;
            this.m_btn_goto2.Click += new System.EventHandler(this.m_btn_goto2_Click);
            // 
            // m_date_time_goto2
            // 
            this.m_date_time_goto2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_date_time_goto2.CustomFormat = "HH:mm";
            this.m_date_time_goto2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_date_time_goto2.Location = new System.Drawing.Point(307, 4);
            this.m_date_time_goto2.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.m_date_time_goto2.MinDate = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.m_date_time_goto2.Name = "m_date_time_goto2";
            this.m_date_time_goto2.ShowUpDown = true;
            this.m_date_time_goto2.Size = new System.Drawing.Size(69, 20);
            this.m_date_time_goto2.TabIndex = 14;
            this.m_date_time_goto2.Value = new System.DateTime(2020, 11, 9, 0, 0, 0, 0);
            this.m_date_time_goto2.ValueChanged += new System.EventHandler(this.m_date_time_goto1_ValueChanged);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(268, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Czas:";
            // 
            // m_grp_range
            // 
            this.m_grp_range.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_grp_range.Controls.Add(this.m_tlp_range);
            this.m_grp_range.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_grp_range.Location = new System.Drawing.Point(377, 333);
            this.m_grp_range.Name = "m_grp_range";
            this.m_grp_range.Size = new System.Drawing.Size(614, 114);
            this.m_grp_range.TabIndex = 3;
            this.m_grp_range.TabStop = false;
            this.m_grp_range.Text = "Zakres dokumentów:";
            this.m_grp_range.Enter += new System.EventHandler(this.m_grp_range_Enter);
            // 
            // m_tlp_range
            // 
            this.m_tlp_range.AutoSize = true;
            this.m_tlp_range.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_tlp_range.ColumnCount = 5;
            this.m_tlp_range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_tlp_range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_tlp_range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_tlp_range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_tlp_range.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.m_tlp_range.Controls.Add(this.m_rb_all, 0, 4);
            this.m_tlp_range.Controls.Add(this.m_range_checkbox, 0, 3);
            this.m_tlp_range.Controls.Add(this.m_range_date_checkbox, 0, 1);
            this.m_tlp_range.Controls.Add(this.m_txt_range_start_date, 1, 1);
            this.m_tlp_range.Controls.Add(this.m_txt_range_stop_no, 2, 3);
            this.m_tlp_range.Controls.Add(this.m_txt_range_stop_date, 2, 1);
            this.m_tlp_range.Controls.Add(this.m_btn_range, 3, 3);
            this.m_tlp_range.Controls.Add(this.m_btn_date_range, 3, 1);
            this.m_tlp_range.Controls.Add(this.m_txt_range_start_no, 1, 3);
            this.m_tlp_range.Location = new System.Drawing.Point(5, 19);
            this.m_tlp_range.MinimumSize = new System.Drawing.Size(0, 90);
            this.m_tlp_range.Name = "m_tlp_range";
            this.m_tlp_range.RowCount = 5;
            this.m_tlp_range.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_range.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_range.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_range.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_range.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_range.Size = new System.Drawing.Size(606, 90);
            this.m_tlp_range.TabIndex = 0;
            // 
            // m_rb_all
            // 
            this.m_rb_all.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_rb_all.AutoSize = true;
            this.m_rb_all.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_rb_all.Location = new System.Drawing.Point(3, 65);
            this.m_rb_all.Name = "m_rb_all";
            this.m_rb_all.Size = new System.Drawing.Size(53, 17);
            this.m_rb_all.TabIndex = 11;
            this.m_rb_all.Text = "Pełny";
            this.m_rb_all.UseVisualStyleBackColor = true;
            this.m_rb_all.CheckedChanged += new System.EventHandler(this.m_rb_CheckedChanged);
            // 
            // m_range_checkbox
            // 
            this.m_range_checkbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_range_checkbox.AutoSize = true;
            this.m_range_checkbox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_range_checkbox.Location = new System.Drawing.Point(3, 35);
            this.m_range_checkbox.Name = "m_range_checkbox";
            this.m_range_checkbox.Size = new System.Drawing.Size(56, 17);
            this.m_range_checkbox.TabIndex = 6;
            this.m_range_checkbox.TabStop = true;
            this.m_range_checkbox.Text = "Numer";
            this.m_range_checkbox.UseVisualStyleBackColor = true;
            this.m_range_checkbox.CheckedChanged += new System.EventHandler(this.m_rb_CheckedChanged);
            // 
            // m_range_date_checkbox
            // 
            this.m_range_date_checkbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_range_date_checkbox.AutoSize = true;
            this.m_range_date_checkbox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_range_date_checkbox.Location = new System.Drawing.Point(3, 6);
            this.m_range_date_checkbox.Name = "m_range_date_checkbox";
            this.m_range_date_checkbox.Size = new System.Drawing.Size(48, 17);
            this.m_range_date_checkbox.TabIndex = 13;
            this.m_range_date_checkbox.TabStop = true;
            this.m_range_date_checkbox.Text = "Data";
            this.m_range_date_checkbox.UseVisualStyleBackColor = true;
            this.m_range_date_checkbox.CheckedChanged += new System.EventHandler(this.m_rb_CheckedChanged);
            // 
            // m_txt_range_start_date
            // 
            this.m_txt_range_start_date.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_txt_range_start_date.CustomFormat = "dd.MM.yyyy";
            this.m_txt_range_start_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_txt_range_start_date.Location = new System.Drawing.Point(65, 4);
            this.m_txt_range_start_date.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.m_txt_range_start_date.MinDate = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.m_txt_range_start_date.Name = "m_txt_range_start_date";
            this.m_txt_range_start_date.Size = new System.Drawing.Size(130, 20);
            this.m_txt_range_start_date.TabIndex = 15;
            this.m_txt_range_start_date.Value = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            // 
            // m_txt_range_stop_no
            // 
            this.m_txt_range_stop_no.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_txt_range_stop_no.Location = new System.Drawing.Point(201, 33);
            this.m_txt_range_stop_no.MaxLength = 6;
            this.m_txt_range_stop_no.Name = "m_txt_range_stop_no";
            this.m_txt_range_stop_no.Size = new System.Drawing.Size(130, 20);
            this.m_txt_range_stop_no.TabIndex = 9;
            // 
            // m_txt_range_stop_date
            // 
            this.m_txt_range_stop_date.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_txt_range_stop_date.CustomFormat = "dd.MM.yyyy";
            this.m_txt_range_stop_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_txt_range_stop_date.Location = new System.Drawing.Point(201, 4);
            this.m_txt_range_stop_date.MaxDate = new System.DateTime(2200, 12, 31, 0, 0, 0, 0);
            this.m_txt_range_stop_date.MinDate = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.m_txt_range_stop_date.Name = "m_txt_range_stop_date";
            this.m_txt_range_stop_date.Size = new System.Drawing.Size(130, 20);
            this.m_txt_range_stop_date.TabIndex = 16;
            this.m_txt_range_stop_date.Value = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            // 
            // m_btn_range
            // 
            this.m_btn_range.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_range.Location = new System.Drawing.Point(337, 32);
            this.m_btn_range.Name = "m_btn_range";
            this.m_btn_range.Size = new System.Drawing.Size(75, 23);
            this.m_btn_range.TabIndex = 12;
            this.m_btn_range.Text = "OK";
            this.m_btn_range.UseVisualStyleBackColor = true;
            this.m_btn_range.Click += new System.EventHandler(this.m_btn_range_Click);
            // 
            // m_btn_date_range
            // 
            this.m_btn_date_range.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_btn_date_range.Location = new System.Drawing.Point(337, 3);
            this.m_btn_date_range.Name = "m_btn_date_range";
            this.m_btn_date_range.Size = new System.Drawing.Size(75, 23);
            this.m_btn_date_range.TabIndex = 17;
            this.m_btn_date_range.Text = "OK";
            this.m_btn_date_range.UseVisualStyleBackColor = true;
            this.m_btn_date_range.Click += new System.EventHandler(this.m_btn_date_range_Click);
            // 
            // m_txt_range_start_no
            // 
            this.m_txt_range_start_no.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_txt_range_start_no.Location = new System.Drawing.Point(65, 33);
            this.m_txt_range_start_no.MaxLength = 6;
            this.m_txt_range_start_no.Name = "m_txt_range_start_no";
            this.m_txt_range_start_no.Size = new System.Drawing.Size(130, 20);
            this.m_txt_range_start_no.TabIndex = 18;
            // 
            // m_grp_receipt
            // 
            this.m_grp_receipt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grp_receipt.AutoSize = true;
            this.m_grp_receipt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_grp_receipt.Controls.Add(this.m_web_browser);
            this.m_grp_receipt.Font = new System.Drawing.Font("MS Reference Sans Serif", 7.8F);
            this.m_grp_receipt.Location = new System.Drawing.Point(3, 3);
            this.m_grp_receipt.Name = "m_grp_receipt";
            this.m_tlp_main.SetRowSpan(this.m_grp_receipt, 8);
            this.m_grp_receipt.Size = new System.Drawing.Size(368, 609);
            this.m_grp_receipt.TabIndex = 0;
            this.m_grp_receipt.TabStop = false;
            this.m_grp_receipt.Text = "Zawartość";
            // 
            // m_web_browser
            // 
            this.m_web_browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_web_browser.IsWebBrowserContextMenuEnabled = false;
            this.m_web_browser.Location = new System.Drawing.Point(3, 16);
            this.m_web_browser.Name = "m_web_browser";
            this.m_web_browser.Size = new System.Drawing.Size(362, 590);
            this.m_web_browser.TabIndex = 0;
            this.m_web_browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.m_web_browser_DocumentCompleted);
            // 
            // findbygroupbox
            // 
            this.findbygroupbox.AutoSize = true;
            this.findbygroupbox.Controls.Add(this.m_tlp_search);
            this.findbygroupbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.findbygroupbox.Location = new System.Drawing.Point(377, 247);
            this.findbygroupbox.Name = "findbygroupbox";
            this.findbygroupbox.Size = new System.Drawing.Size(614, 80);
            this.findbygroupbox.TabIndex = 7;
            this.findbygroupbox.TabStop = false;
            this.findbygroupbox.Text = "Szukaj za pomocą:";
            // 
            // m_tlp_search
            // 
            this.m_tlp_search.AutoSize = true;
            this.m_tlp_search.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_tlp_search.ColumnCount = 6;
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.69492F));
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.91275F));
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.92617F));
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.27632F));
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.66447F));
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.2349F));
            this.m_tlp_search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.m_tlp_search.Controls.Add(this.docnum_text, 1, 1);
            this.m_tlp_search.Controls.Add(this.label3, 0, 1);
            this.m_tlp_search.Controls.Add(this.find_plu_name_label, 2, 1);
            this.m_tlp_search.Controls.Add(this.tax_Rate_label, 4, 1);
            this.m_tlp_search.Controls.Add(this.button1, 0, 2);
            this.m_tlp_search.Controls.Add(this.pluName_txt, 3, 1);
            this.m_tlp_search.Controls.Add(this.taxRate_txt, 5, 1);
            this.m_tlp_search.Controls.Add(this.label4, 5, 2);
            this.m_tlp_search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_tlp_search.Location = new System.Drawing.Point(3, 16);
            this.m_tlp_search.Name = "m_tlp_search";
            this.m_tlp_search.RowCount = 3;
            this.m_tlp_search.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_search.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_search.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_tlp_search.Size = new System.Drawing.Size(608, 61);
            this.m_tlp_search.TabIndex = 0;
            // 
            // docnum_text
            // 
            this.docnum_text.Location = new System.Drawing.Point(135, 3);
            this.docnum_text.Name = "docnum_text";
            this.docnum_text.Size = new System.Drawing.Size(66, 20);
            this.docnum_text.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 26);
            this.label3.TabIndex = 12;
            this.label3.Text = "Numer wydruku (NRW):";
            // 
            // find_plu_name_label
            // 
            this.find_plu_name_label.AutoSize = true;
            this.find_plu_name_label.Location = new System.Drawing.Point(207, 6);
            this.find_plu_name_label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.find_plu_name_label.Name = "find_plu_name_label";
            this.find_plu_name_label.Size = new System.Drawing.Size(78, 13);
            this.find_plu_name_label.TabIndex = 16;
            this.find_plu_name_label.Text = "Nazwa towaru:";
            // 
            // tax_Rate_label
            // 
            this.tax_Rate_label.AutoSize = true;
            this.tax_Rate_label.Location = new System.Drawing.Point(469, 6);
            this.tax_Rate_label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.tax_Rate_label.Name = "tax_Rate_label";
            this.tax_Rate_label.Size = new System.Drawing.Size(70, 13);
            this.tax_Rate_label.TabIndex = 14;
            this.tax_Rate_label.Text = "Stawka VAT:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "Znajdź następny";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pluName_txt
            // 
            this.pluName_txt.Location = new System.Drawing.Point(291, 3);
            this.pluName_txt.Name = "pluName_txt";
            this.pluName_txt.Size = new System.Drawing.Size(172, 20);
            this.pluName_txt.TabIndex = 17;
            // 
            // taxRate_txt
            // 
            this.taxRate_txt.Location = new System.Drawing.Point(546, 3);
            this.taxRate_txt.Name = "taxRate_txt";
            this.taxRate_txt.Size = new System.Drawing.Size(59, 20);
            this.taxRate_txt.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(549, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "PTU A => A";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.type_bill_selection);
            this.groupBox2.Controls.Add(this.event_type_selection);
            this.groupBox2.Controls.Add(this.bill_event_selection);
            this.groupBox2.Controls.Add(this.fm_ej_communication_select);
            this.groupBox2.Location = new System.Drawing.Point(377, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(614, 49);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Typ danych:";
            // 
            // type_bill_selection
            // 
            this.type_bill_selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.type_bill_selection.FormattingEnabled = true;
            this.type_bill_selection.Location = new System.Drawing.Point(167, 18);
            this.type_bill_selection.Name = "type_bill_selection";
            this.type_bill_selection.Size = new System.Drawing.Size(121, 21);
            this.type_bill_selection.TabIndex = 5;
            this.type_bill_selection.SelectedIndexChanged += new System.EventHandler(this.type_bill_selection_SelectedIndexChanged);
            // 
            // event_type_selection
            // 
            this.event_type_selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.event_type_selection.Enabled = false;
            this.event_type_selection.FormattingEnabled = true;
            this.event_type_selection.Location = new System.Drawing.Point(483, 18);
            this.event_type_selection.Name = "event_type_selection";
            this.event_type_selection.Size = new System.Drawing.Size(121, 21);
            this.event_type_selection.TabIndex = 4;
            this.event_type_selection.SelectedIndexChanged += new System.EventHandler(this.event_type_selection_SelectedIndexChanged);
            // 
            // bill_event_selection
            // 
            this.bill_event_selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bill_event_selection.FormattingEnabled = true;
            this.bill_event_selection.Location = new System.Drawing.Point(325, 18);
            this.bill_event_selection.Name = "bill_event_selection";
            this.bill_event_selection.Size = new System.Drawing.Size(121, 21);
            this.bill_event_selection.TabIndex = 3;
            this.bill_event_selection.SelectedIndexChanged += new System.EventHandler(this.bill_event_selection_SelectedIndexChanged);
            // 
            // fm_ej_communication_select
            // 
            this.fm_ej_communication_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fm_ej_communication_select.FormattingEnabled = true;
            this.fm_ej_communication_select.Location = new System.Drawing.Point(10, 18);
            this.fm_ej_communication_select.Name = "fm_ej_communication_select";
            this.fm_ej_communication_select.Size = new System.Drawing.Size(121, 21);
            this.fm_ej_communication_select.TabIndex = 2;
            this.fm_ej_communication_select.SelectedIndexChanged += new System.EventHandler(this.fm_ej_communication_select_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(377, 104);
            this.panel1.MaximumSize = new System.Drawing.Size(614, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 105);
            this.panel1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 100);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informacje:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.51613F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.48387F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 297F));
            this.tableLayoutPanel1.Controls.Add(this.m_ecr_version, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_fm_version, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_show_memory_size, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_show_memory_used, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.m_show_memory_free, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 81);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // m_ecr_version
            // 
            this.m_ecr_version.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ecr_version.BackColor = System.Drawing.SystemColors.Control;
            this.m_ecr_version.Enabled = false;
            this.m_ecr_version.Location = new System.Drawing.Point(88, 3);
            this.m_ecr_version.Name = "m_ecr_version";
            this.m_ecr_version.Size = new System.Drawing.Size(124, 20);
            this.m_ecr_version.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 23);
            this.label1.TabIndex = 6;
            this.label1.Text = "Wersja PPK:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Wersja PF:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // m_fm_version
            // 
            this.m_fm_version.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_fm_version.BackColor = System.Drawing.SystemColors.Control;
            this.m_fm_version.Enabled = false;
            this.m_fm_version.Location = new System.Drawing.Point(88, 30);
            this.m_fm_version.Name = "m_fm_version";
            this.m_fm_version.Size = new System.Drawing.Size(124, 20);
            this.m_fm_version.TabIndex = 4;
            // 
            // m_show_memory_size
            // 
            this.m_show_memory_size.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_show_memory_size.BackColor = System.Drawing.SystemColors.Control;
            this.m_show_memory_size.Enabled = false;
            this.m_show_memory_size.Location = new System.Drawing.Point(313, 3);
            this.m_show_memory_size.MaxLength = 20;
            this.m_show_memory_size.Name = "m_show_memory_size";
            this.m_show_memory_size.Size = new System.Drawing.Size(292, 20);
            this.m_show_memory_size.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(218, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Rozmiar pamięci:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_show_memory_used
            // 
            this.m_show_memory_used.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_show_memory_used.BackColor = System.Drawing.SystemColors.Control;
            this.m_show_memory_used.Enabled = false;
            this.m_show_memory_used.Location = new System.Drawing.Point(313, 30);
            this.m_show_memory_used.MaxLength = 20;
            this.m_show_memory_used.Name = "m_show_memory_used";
            this.m_show_memory_used.Size = new System.Drawing.Size(292, 20);
            this.m_show_memory_used.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(218, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Zajęte miejsce:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(218, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Wolne miejsce:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_show_memory_free
            // 
            this.m_show_memory_free.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_show_memory_free.BackColor = System.Drawing.SystemColors.Control;
            this.m_show_memory_free.Enabled = false;
            this.m_show_memory_free.Location = new System.Drawing.Point(313, 57);
            this.m_show_memory_free.MaxLength = 20;
            this.m_show_memory_free.Name = "m_show_memory_free";
            this.m_show_memory_free.Size = new System.Drawing.Size(292, 20);
            this.m_show_memory_free.TabIndex = 12;
            // 
            // m_background_worker
            // 
            this.m_background_worker.WorkerReportsProgress = true;
            this.m_background_worker.WorkerSupportsCancellation = true;
            this.m_background_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_background_worker_DoWork);
            this.m_background_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_background_worker_ProgressChanged);
            this.m_background_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_background_worker_RunWorkerCompleted);
            // 
            // m_save_file_dialog
            // 
            this.m_save_file_dialog.Filter = "Text files|*.txt";
            // 
            // m_background_worker_search
            // 
            this.m_background_worker_search.WorkerReportsProgress = true;
            this.m_background_worker_search.WorkerSupportsCancellation = true;
            this.m_background_worker_search.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_background_worker_search_DoWork);
            this.m_background_worker_search.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_background_worker_ProgressChanged);
            this.m_background_worker_search.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_background_worker_RunWorkerCompleted);
            // 
            // m_background_worker_search_time
            // 
            this.m_background_worker_search_time.WorkerReportsProgress = true;
            this.m_background_worker_search_time.WorkerSupportsCancellation = true;
            this.m_background_worker_search_time.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_background_worker_search_time_DoWork);
            this.m_background_worker_search_time.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_background_worker_ProgressChanged);
            this.m_background_worker_search_time.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_background_worker_RunWorkerCompleted);
            // 
            // m_background_worker_range
            // 
            this.m_background_worker_range.WorkerReportsProgress = true;
            this.m_background_worker_range.WorkerSupportsCancellation = true;
            this.m_background_worker_range.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_background_worker_range_DoWork);
            this.m_background_worker_range.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.m_background_worker_ProgressChanged);
            this.m_background_worker_range.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_background_worker_RunWorkerCompleted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Gui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(994, 661);
            this.Controls.Add(this.m_tlp_main);
            this.Controls.Add(this.m_status_strip);
            this.Controls.Add(this.m_menu_strip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.m_menu_strip;
            this.MinimumSize = new System.Drawing.Size(1010, 700);
            this.Name = "Gui";
            this.Text = "Evtanix PRO - Archiver";
            this.Load += new System.EventHandler(this.Gui_Load);
            this.m_menu_strip.ResumeLayout(false);
            this.m_menu_strip.PerformLayout();
            this.m_status_strip.ResumeLayout(false);
            this.m_status_strip.PerformLayout();
            this.m_tlp_main.ResumeLayout(false);
            this.m_tlp_main.PerformLayout();
            this.m_grp_com_port.ResumeLayout(false);
            this.m_grp_buttons.ResumeLayout(false);
            this.m_grp_buttons.PerformLayout();
            this.m_tlp_buttons.ResumeLayout(false);
            this.m_tlp_buttons.PerformLayout();
            this.m_grp_go_to.ResumeLayout(false);
            this.m_grp_go_to.PerformLayout();
            this.m_tlp_go_to.ResumeLayout(false);
            this.m_tlp_go_to.PerformLayout();
            this.m_grp_range.ResumeLayout(false);
            this.m_grp_range.PerformLayout();
            this.m_tlp_range.ResumeLayout(false);
            this.m_tlp_range.PerformLayout();
            this.m_grp_receipt.ResumeLayout(false);
            this.findbygroupbox.ResumeLayout(false);
            this.findbygroupbox.PerformLayout();
            this.m_tlp_search.ResumeLayout(false);
            this.m_tlp_search.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
