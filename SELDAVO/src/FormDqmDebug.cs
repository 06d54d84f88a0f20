/*
 * A debug window for the serial frame stream that can record raw bytes to a file, replay a saved
 * file to a plot, and show a log and frame statistics. Checking "Save To File" opens the chosen
 * file, and only then is the capture type recomputed, so CaptureType is nonzero only while a
 * writer exists. Other code feeds bytes through WriteDataToFile and sets the label-backed text
 * properties. Replay raises ClearPlot once, then PlotDataEvent for each chunk read from the file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace SELDAVO
{
    /// <summary>
    /// DQM Debug Form 
    /// </summary>
    public class FormDqmDebug : Form
    {
        /// <summary>
        /// The stream is what gets closed on capture end; the writer on top of it is what
        /// WriteDataToFile checks.
        /// </summary>
        FileStream fsStream;
        BinaryWriter binWriter;
        int _captureType;

        public FormDqmDebug()
        {
            InitializeComponent();
            // This fires SelectedIndexChanged, which is already wired by InitializeComponent; with
            // the box still unchecked the capture type stays 0.
            cmbCaptureType.SelectedIndex = 0; 
        }

        #region :? Putter

        private void btnFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // Overwrite is confirmed later, in CheckOpenCaptureType, when capture starts.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.Filter = "Binary|*.bin|Text|*.text|All |*.*";
            saveFileDialog1.Title = "Capture Data File Name and Location";
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The dialog result is not checked; the FileName test below stands in for it.
            saveFileDialog1.ShowDialog();
            // An empty FileName means the dialog was cancelled, and the current text is kept.
            if (saveFileDialog1.FileName != "")
            {
                txtFileName.Text = saveFileDialog1.FileName;
            }
        }

        #endregion

        #region :) Lifecycle

        /// <summary>
        /// 0 means no capture; otherwise the combo index plus one, so 1 or 2.
        /// </summary>
        private void updateCaptureType()
        {
            // Example: checked with "DQM Data to File [No Plot]" selected, index 1, gives a
            // capture type of 2.
            if (chkSaveToFile.Checked)
                _captureType = cmbCaptureType.SelectedIndex+1;
            else
                _captureType = 0;
        }

        /// <summary>
        /// Bytes are appended exactly as given, with no length or separator, so the file is one
        /// plain byte stream that btnPlotFile_Click can read back.
        /// </summary>
        public void WriteDataToFile(byte[] data)
        {
            // Does nothing unless a capture file has been opened.
            binWriter?.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Callers use 0 to mean nothing is written to file.
        /// </summary>
        public int CaptureType => _captureType;

        /// <summary>
        /// No backing field: the check box itself holds the value, and no CheckedChanged handler is
        /// attached to it.
        /// </summary>
        public bool DisplayData
        {
            get { return chkDisplay.Checked; }
            set { chkDisplay.Checked = value; }
        }

        #endregion

        #region :( Data
        /// <summary>
        /// The string is passed by ref but only read.
        /// </summary>
        public void appendLog(ref string s)
        {
            txtBoxLog.AppendText(s);
        }

        public void AppendLogClear()
        {
            txtBoxLog.Clear();
        }

        /// <summary>
        /// The caller formats the number; these three properties only move text to and from labels.
        /// </summary>
        public string FrameLoss
        {
            get { return lblFrameLossCnt.Text; }
            set { lblFrameLossCnt.Text = value;  }
        }

        public string FrameCount
        {
            get { return lblFrameCount.Text; }
            set { lblFrameCount.Text = value; }
        }

        public string FramePercent
        {
            get { return lblDiv.Text; }
            set { lblDiv.Text = value; }
        }
        #endregion

        #region :| Internal
        /// <summary>
        /// Opens the capture file; returns false on a blank name, a declined overwrite, or an IO
        /// error, leaving the previous writer unchanged.
        /// </summary>
        private bool CheckOpenCaptureType()
        {
            try
            {
                if (string.IsNullOrEmpty(txtFileName.Text))
                {
                    MessageBox.Show("File Name is Blank!");
                    return false;
                }

                // The overwrite prompt shows only when the file already exists, thanks to the
                // short-circuit.
                if (File.Exists(txtFileName.Text) &&
                MessageBox.Show("File(s) Exist\n" + txtFileName.Text
                + "\nDo you wish to overwrite", "Overwrite Files", MessageBoxButtons.YesNo)
                == DialogResult.No)
                {
                    return false;
                }

                // FileMode.Create truncates an existing file, which is why the overwrite is
                // confirmed first.
                fsStream = new FileStream(txtFileName.Text, FileMode.Create, FileAccess.Write);
                // The UTF8 encoding only affects string writes; byte arrays written through
                // WriteDataToFile go to the file unchanged.
                binWriter = new BinaryWriter(fsStream, System.Text.Encoding.UTF8);
        }
            catch
            {
                MessageBox.Show("File IO Error");
                return false;
            }

            // Reaching here means both the stream and the writer point at the newly created file.
            return true;
        }

        /// <summary>
        /// Closes the stream under the writer and drops the writer, so later WriteDataToFile calls
        /// write nothing.
        /// </summary>
        private void CheckOpenCaputreClose()
        {
                fsStream?.Close();
                binWriter = null;
        }
        
        #endregion

        #region :? Handlers
        /// <summary>
        /// Each event carries one raw chunk of file bytes, not a whole frame.
        /// </summary>
        public event EventHandler<byte[]> PlotDataEvent;

        public event EventHandler ClearPlot;

        private void btnPlotFile_Click(object sender, EventArgs e)
        {
            // A missing file gives no message; the click simply does nothing.
            if (File.Exists(txtFileName.Text))
            {
                // The using block closes the reader, and with it the file, after the last chunk or
                // on an exception.
                using (BinaryReader binReader = new BinaryReader(
                    File.Open(txtFileName.Text, FileMode.Open),
                    System.Text.Encoding.UTF8))
                {
                    // The plot is cleared before replay so saved data is not mixed with earlier
                    // points.
                    ClearPlot?.Invoke(this, new EventArgs());

                    // Reads in 64 KiB chunks, the same size as the serial read buffer; chunk edges
                    // can fall in the middle of a frame.
                    byte[] chunk = binReader.ReadBytes(65536);
                    // ReadBytes returns an empty array at end of file, which ends the loop.
                    while (chunk.Length > 0)
                    {
                        PlotDataEvent?.Invoke(this, chunk);
                        chunk = binReader.ReadBytes(65536);
                    }
                }
            }
        }

        /// <summary>
        /// Manage Group of Commands When User has Changed Cap Type
        /// </summary>
        /// <param name="sender">Capture Type Combo Box</param>
        private void cmbCaptureType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the capture type in step when the user changes the type while saving is off.
            updateCaptureType();
        }

        /// <summary>
        /// When Capture Check Box is changed, the File and Cap Type are also Enabled or Dissabled
        /// </summary>
        /// <param name="sender">"Save To File" Check Box</param>
        /// <param name="e"></param>
        private void chkSaveToFile_CheckedChanged(object sender, EventArgs e)
        {

            if (chkSaveToFile.Checked)
            {
                // Unchecking from inside this handler raises it again, and that pass goes through
                // the close branch.
                if(!CheckOpenCaptureType())
                    chkSaveToFile.Checked = false;
            } else
            {
                CheckOpenCaputreClose();
            }

            // Runs after the open attempt so a failed open leaves the capture type at 0.
            updateCaptureType();
            // File, type and plot controls are locked while capturing so the open file cannot be
            // switched or read mid-capture.
            txtFileName.Enabled = btnFile.Enabled = cmbCaptureType.Enabled = 
                btnPlotFile.Enabled = !chkSaveToFile.Checked;

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this, so the component cleanup in Dispose is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpBox2;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.ComboBox cmbCaptureType;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.RichTextBox txtBoxLog;
        private System.Windows.Forms.Button btnPlotFile;
        private System.Windows.Forms.CheckBox chkDisplay;
        private System.Windows.Forms.CheckBox chkSaveToFile;
        private System.Windows.Forms.Label lblDiv;
        private System.Windows.Forms.Label lblFrameLossCnt;
        private System.Windows.Forms.Label lblFrameCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires four handlers: both buttons' Click, the combo's
        /// SelectedIndexChanged and the save check box's CheckedChanged, which the capture logic
        /// depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBox2 = new System.Windows.Forms.GroupBox();
            this.btnPlotFile = new System.Windows.Forms.Button();
            this.btnFile = new System.Windows.Forms.Button();
            this.cmbCaptureType = new System.Windows.Forms.ComboBox();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtBoxLog = new System.Windows.Forms.RichTextBox();
            this.chkDisplay = new System.Windows.Forms.CheckBox();
            this.chkSaveToFile = new System.Windows.Forms.CheckBox();
            this.lblDiv = new System.Windows.Forms.Label();
            this.lblFrameLossCnt = new System.Windows.Forms.Label();
            this.lblFrameCount = new System.Windows.Forms.Label();
            this.grpBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBox2
            // 
            this.grpBox2.Controls.Add(this.chkSaveToFile);
            this.grpBox2.Controls.Add(this.chkDisplay);
            this.grpBox2.Controls.Add(this.btnPlotFile);
            this.grpBox2.Controls.Add(this.btnFile);
            this.grpBox2.Controls.Add(this.cmbCaptureType);
            this.grpBox2.Controls.Add(this.txtFileName);
            this.grpBox2.Location = new System.Drawing.Point(16, 12);
            this.grpBox2.Name = "grpBox2";
            this.grpBox2.Size = new System.Drawing.Size(1717, 182);
            this.grpBox2.TabIndex = 21;
            this.grpBox2.TabStop = false;
            this.grpBox2.Text = "Capture";
            // 
            // btnPlotFile
            // 
            this.btnPlotFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlotFile.Location = new System.Drawing.Point(16, 123);
            this.btnPlotFile.Name = "btnPlotFile";
            this.btnPlotFile.Size = new System.Drawing.Size(183, 45);
            this.btnPlotFile.TabIndex = 19;
            this.btnPlotFile.Text = "Plot Bin File ";
            this.btnPlotFile.UseVisualStyleBackColor = true;
            this.btnPlotFile.Click += new System.EventHandler(this.btnPlotFile_Click);
            // 
            // btnFile
            // 
            this.btnFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFile.Location = new System.Drawing.Point(16, 25);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(119, 45);
            this.btnFile.TabIndex = 1;
            this.btnFile.Text = "File";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // cmbCaptureType
            // 
            this.cmbCaptureType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCaptureType.FormattingEnabled = true;
            this.cmbCaptureType.Items.AddRange(new object[] {
            "DQM Data to File",
            "DQM Data to File [No Plot]"});
            this.cmbCaptureType.Location = new System.Drawing.Point(227, 85);
            this.cmbCaptureType.Name = "cmbCaptureType";
            this.cmbCaptureType.Size = new System.Drawing.Size(341, 33);
            this.cmbCaptureType.TabIndex = 18;
            this.cmbCaptureType.SelectedIndexChanged += new System.EventHandler(this.cmbCaptureType_SelectedIndexChanged);
            // 
            // txtFileName
            // 
            this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.Location = new System.Drawing.Point(141, 32);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(1523, 30);
            this.txtFileName.TabIndex = 0;
            // 
            // txtBoxLog
            // 
            this.txtBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxLog.Location = new System.Drawing.Point(16, 200);
            this.txtBoxLog.Name = "txtBoxLog";
            this.txtBoxLog.Size = new System.Drawing.Size(2167, 619);
            this.txtBoxLog.TabIndex = 20;
            this.txtBoxLog.Text = "";
            this.txtBoxLog.WordWrap = false;
            // 
            // chkDisplay
            // 
            this.chkDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDisplay.AutoSize = true;
            this.chkDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplay.Location = new System.Drawing.Point(911, 143);
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.Size = new System.Drawing.Size(173, 33);
            this.chkDisplay.TabIndex = 20;
            this.chkDisplay.Text = "Display Data";
            this.chkDisplay.UseVisualStyleBackColor = true;
            // 
            // chkSaveToFile
            // 
            this.chkSaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSaveToFile.AutoSize = true;
            this.chkSaveToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaveToFile.Location = new System.Drawing.Point(27, 84);
            this.chkSaveToFile.Name = "chkSaveToFile";
            this.chkSaveToFile.Size = new System.Drawing.Size(176, 33);
            this.chkSaveToFile.TabIndex = 21;
            this.chkSaveToFile.Text = "Save To File";
            this.chkSaveToFile.UseVisualStyleBackColor = true;
            this.chkSaveToFile.CheckedChanged += new System.EventHandler(this.chkSaveToFile_CheckedChanged);
            // 
            // lblDiv
            // 
            this.lblDiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDiv.AutoSize = true;
            this.lblDiv.Font = new System.Drawing.Font("Arial Narrow", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiv.Location = new System.Drawing.Point(1739, 120);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(127, 33);
            this.lblDiv.TabIndex = 24;
            this.lblDiv.Text = "% Miss Est";
            // 
            // lblFrameLossCnt
            // 
            this.lblFrameLossCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFrameLossCnt.AutoSize = true;
            this.lblFrameLossCnt.Font = new System.Drawing.Font("Arial Narrow", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameLossCnt.Location = new System.Drawing.Point(1739, 72);
            this.lblFrameLossCnt.Name = "lblFrameLossCnt";
            this.lblFrameLossCnt.Size = new System.Drawing.Size(104, 33);
            this.lblFrameLossCnt.TabIndex = 23;
            this.lblFrameLossCnt.Text = "Miss Est.";
            // 
            // lblFrameCount
            // 
            this.lblFrameCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFrameCount.AutoSize = true;
            this.lblFrameCount.Font = new System.Drawing.Font("Arial Narrow", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameCount.Location = new System.Drawing.Point(1739, 23);
            this.lblFrameCount.Name = "lblFrameCount";
            this.lblFrameCount.Size = new System.Drawing.Size(150, 33);
            this.lblFrameCount.TabIndex = 22;
            this.lblFrameCount.Text = "Frame Count";
            // 
            // FormDqmDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2195, 831);
            this.Controls.Add(this.lblDiv);
            this.Controls.Add(this.grpBox2);
            this.Controls.Add(this.lblFrameLossCnt);
            this.Controls.Add(this.txtBoxLog);
            this.Controls.Add(this.lblFrameCount);
            this.Name = "FormDqmDebug";
            this.Text = "FormDqmDebug";
            this.grpBox2.ResumeLayout(false);
            this.grpBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
