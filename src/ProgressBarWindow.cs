/*
 * Progress window owned by a Gui. Callers update its status label and bar, and its cancel button
 * closes the window and asks that Gui to cancel its background work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valvoria.FMReader {
    /// <summary>
    /// Pasek postępu wykonywania długich funkcji w GUI.
    /// </summary>
    public class ProgressBarWindow : Form {
        Gui mainWindow;

        public ProgressBarWindow(Gui parentForm) {
            mainWindow = parentForm;
            InitializeComponent();
        }

        Label txt_save_status;
        internal Button cancel_button;
        internal Label txt_cancell_status;
        ProgressBar progressBar1;

        void InitializeComponent() {
            progressBar1 = new ProgressBar();
            this.txt_save_status = new Label();
            this.cancel_button = new Button();
            this.txt_cancell_status = new Label();
            this.SuspendLayout();
            //
            // progressBar1
            //
            progressBar1.BackColor = SystemColors.Control;
            progressBar1.ForeColor = SystemColors.MenuHighlight;
            progressBar1.Location = new System.Drawing.Point(23, 36);
            progressBar1.Margin = new System.Windows.Forms.Padding(5);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(275, 23);
            progressBar1.TabIndex = 0;
            //
            // txt_save_status
            //
            this.txt_save_status.AutoSize = true;
            this.txt_save_status.Location = new System.Drawing.Point(20, 18);
            this.txt_save_status.Name = "txt_save_status";
            this.txt_save_status.Size = new System.Drawing.Size(86, 13);
            this.txt_save_status.TabIndex = 1;
            this.txt_save_status.Text = "Proszę czekać...";
            //
            // cancel_button
            //
            this.cancel_button.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cancel_button.Location = new System.Drawing.Point(128, 67);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(69, 23);
            this.cancel_button.TabIndex = 2;
            this.cancel_button.Text = "Przerwij";
            this.cancel_button.UseVisualStyleBackColor = false;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            //
            // txt_cancell_status
            //
            this.txt_cancell_status.Location = new System.Drawing.Point(224, 64);
            this.txt_cancell_status.Name = "txt_cancell_status";
            this.txt_cancell_status.Size = new System.Drawing.Size(78, 13);
            this.txt_cancell_status.TabIndex = 3;
            this.txt_cancell_status.Text = " ";
            this.txt_cancell_status.TextAlign = ContentAlignment.MiddleRight;
            //
            // ProgressBarWindow
            //
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(324, 100);
            this.ControlBox = false;
            this.Controls.Add(this.txt_cancell_status);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.txt_save_status);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ProgressBarWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        public void SetProgressBarText(string pbText) {
            txt_save_status.Text = pbText;
        }

        /// <summary>
        /// InitializeComponent leaves the bar's range at the default 0 to 100, so values outside
        /// that range make ProgressBar throw ArgumentOutOfRangeException.
        /// </summary>
        public void SetProgressBarValue(int pbValue) {
            progressBar1.Value = pbValue;
        }

        /// <summary>
        /// The button is disabled so that a second click cannot request cancellation again while
        /// the window closes.
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e) {
            txt_cancell_status.Text = "Anulowanie...";
            cancel_button.Enabled = false;
            this.Close();
            mainWindow.cancel_bgworker();
        }
    }
}
