/*
 * Sets the layout, slider ranges and event handlers for the calibration form's band sliders,
 * readouts and tab pages.
 */
using System;
using System.Windows.Forms;

namespace SELDAVO
{
    public partial class Calibration : Form
    {
        /// <summary>
        /// The controls must already exist before this runs, because it only assigns their
        /// properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(358, 105);
            this.groupBox24.TabIndex = 4;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "15 dBm";

            // txtSband15
            this.txtSband15.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband15.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband15.Location = new System.Drawing.Point(134, 23);
            this.txtSband15.Name = "txtSband15";
            this.txtSband15.ReadOnly = true;
            this.txtSband15.Size = new System.Drawing.Size(90, 35);
            this.txtSband15.TabIndex = 172;
            this.txtSband15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband15.Enter += new System.EventHandler(this.txtSband15_Enter);

            // sldrSband15
            this.sldrSband15.AutoSize = false;
            this.sldrSband15.BackColor = System.Drawing.Color.Peru;
            this.sldrSband15.LargeChange = 16;
            this.sldrSband15.Location = new System.Drawing.Point(13, 70);
            this.sldrSband15.Maximum = 4095;
            this.sldrSband15.Name = "sldrSband15";
            this.sldrSband15.Size = new System.Drawing.Size(333, 24);
            this.sldrSband15.TabIndex = 171;
            this.sldrSband15.TabStop = false;
            this.sldrSband15.TickFrequency = 256;
            this.sldrSband15.ValueChanged += new System.EventHandler(this.sldrSband15_ValueChanged);
            this.sldrSband15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband15_KeyUp);
            this.sldrSband15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband15_MouseUp);

            // groupBox47
            this.groupBox47.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox47.Controls.Add(this.txtL2band10);
            this.groupBox47.Controls.Add(this.sldrL2band10);
            this.groupBox47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox47.Location = new System.Drawing.Point(565, 349);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(358, 106);
            this.groupBox47.TabIndex = 36;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "10 dBm";
            this.groupBox47.Visible = false;

            // txtL2band10
            this.txtL2band10.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band10.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band10.Location = new System.Drawing.Point(134, 23);
            this.txtL2band10.Name = "txtL2band10";
            this.txtL2band10.ReadOnly = true;
            this.txtL2band10.Size = new System.Drawing.Size(90, 35);
            this.txtL2band10.TabIndex = 172;
            this.txtL2band10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band10.Enter += new System.EventHandler(this.txtL2band10_Enter);

            // sldrL2band10
            this.sldrL2band10.AutoSize = false;
            this.sldrL2band10.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band10.LargeChange = 16;
            this.sldrL2band10.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band10.Maximum = 4095;
            this.sldrL2band10.Name = "sldrL2band10";
            this.sldrL2band10.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band10.TabIndex = 171;
            this.sldrL2band10.TabStop = false;
            this.sldrL2band10.TickFrequency = 256;
            this.sldrL2band10.ValueChanged += new System.EventHandler(this.sldrL2band10_ValueChanged);
            this.sldrL2band10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band10_KeyUp);
            this.sldrL2band10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band10_MouseUp);

            // groupBox23
            this.groupBox23.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox23.Controls.Add(this.txtSband10);
            this.groupBox23.Controls.Add(this.sldrSband10);
            this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox23.Location = new System.Drawing.Point(29, 393);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(358, 105);
            this.groupBox23.TabIndex = 3;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "10 dBm";

            // txtSband10
            this.txtSband10.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband10.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband10.Location = new System.Drawing.Point(134, 23);
            this.txtSband10.Name = "txtSband10";
            this.txtSband10.ReadOnly = true;
            this.txtSband10.Size = new System.Drawing.Size(90, 35);
            this.txtSband10.TabIndex = 172;
            this.txtSband10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband10.Enter += new System.EventHandler(this.txtSband10_Enter);

            // sldrSband10
            this.sldrSband10.AutoSize = false;
            this.sldrSband10.BackColor = System.Drawing.Color.Peru;
            this.sldrSband10.LargeChange = 16;
            this.sldrSband10.Location = new System.Drawing.Point(13, 70);
            this.sldrSband10.Maximum = 4095;
            this.sldrSband10.Name = "sldrSband10";
            this.sldrSband10.Size = new System.Drawing.Size(333, 24);
            this.sldrSband10.TabIndex = 171;
            this.sldrSband10.TabStop = false;
            this.sldrSband10.TickFrequency = 256;
            this.sldrSband10.ValueChanged += new System.EventHandler(this.sldrSband10_ValueChanged);
            this.sldrSband10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband10_KeyUp);
            this.sldrSband10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband10_MouseUp);

            // groupBox33
            this.groupBox33.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox33.Controls.Add(this.txtL1band5);
            this.groupBox33.Controls.Add(this.sldrL1band5);
            this.groupBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox33.Location = new System.Drawing.Point(987, 232);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(359, 106);
            this.groupBox33.TabIndex = 28;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "5 dBm";
            this.groupBox33.Visible = false;

            // txtL1band5
            this.txtL1band5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band5.Location = new System.Drawing.Point(134, 23);
            this.txtL1band5.Name = "txtL1band5";
            this.txtL1band5.ReadOnly = true;
            this.txtL1band5.Size = new System.Drawing.Size(90, 35);
            this.txtL1band5.TabIndex = 172;
            this.txtL1band5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band5.Enter += new System.EventHandler(this.txtL1band5_Enter);

            // sldrL1band5
            this.sldrL1band5.AutoSize = false;
            this.sldrL1band5.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band5.LargeChange = 16;
            this.sldrL1band5.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band5.Maximum = 4095;
            this.sldrL1band5.Name = "sldrL1band5";
            this.sldrL1band5.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band5.TabIndex = 171;
            this.sldrL1band5.TabStop = false;
            this.sldrL1band5.TickFrequency = 256;
            this.sldrL1band5.ValueChanged += new System.EventHandler(this.sldrL1band5_ValueChanged);
            this.sldrL1band5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band5_KeyUp);
            this.sldrL1band5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band5_MouseUp);

            // groupBox22
            this.groupBox22.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox22.Controls.Add(this.txtSband5);
            this.groupBox22.Controls.Add(this.sldrSband5);
            this.groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox22.Location = new System.Drawing.Point(29, 276);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(358, 105);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "5 dBm";

            // txtSband5
            this.txtSband5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband5.Location = new System.Drawing.Point(134, 23);
            this.txtSband5.Name = "txtSband5";
            this.txtSband5.ReadOnly = true;
            this.txtSband5.Size = new System.Drawing.Size(90, 35);
            this.txtSband5.TabIndex = 172;
            this.txtSband5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband5.Enter += new System.EventHandler(this.txtSband5_Enter);

            // sldrSband5
            this.sldrSband5.AutoSize = false;
            this.sldrSband5.BackColor = System.Drawing.Color.Peru;
            this.sldrSband5.LargeChange = 16;
            this.sldrSband5.Location = new System.Drawing.Point(13, 70);
            this.sldrSband5.Maximum = 4095;
            this.sldrSband5.Name = "sldrSband5";
            this.sldrSband5.Size = new System.Drawing.Size(333, 24);
            this.sldrSband5.TabIndex = 171;
            this.sldrSband5.TabStop = false;
            this.sldrSband5.TickFrequency = 256;
            this.sldrSband5.ValueChanged += new System.EventHandler(this.sldrSband5_ValueChanged);
            this.sldrSband5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband5_KeyUp);
            this.sldrSband5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband5_MouseUp);

            // groupBox48
            this.groupBox48.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox48.Controls.Add(this.txtL2band5);
            this.groupBox48.Controls.Add(this.sldrL2band5);
            this.groupBox48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox48.Location = new System.Drawing.Point(565, 232);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(358, 106);
            this.groupBox48.TabIndex = 35;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "5 dBm";
            this.groupBox48.Visible = false;

            // txtL2band5
            this.txtL2band5.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band5.Location = new System.Drawing.Point(134, 23);
            this.txtL2band5.Name = "txtL2band5";
            this.txtL2band5.ReadOnly = true;
            this.txtL2band5.Size = new System.Drawing.Size(90, 35);
            this.txtL2band5.TabIndex = 172;
            this.txtL2band5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band5.Enter += new System.EventHandler(this.txtL2band5_Enter);

            // sldrL2band5
            this.sldrL2band5.AutoSize = false;
            this.sldrL2band5.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band5.LargeChange = 16;
            this.sldrL2band5.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band5.Maximum = 4095;
            this.sldrL2band5.Name = "sldrL2band5";
            this.sldrL2band5.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band5.TabIndex = 171;
            this.sldrL2band5.TabStop = false;
            this.sldrL2band5.TickFrequency = 256;
            this.sldrL2band5.ValueChanged += new System.EventHandler(this.sldrL2band5_ValueChanged);
            this.sldrL2band5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band5_KeyUp);
            this.sldrL2band5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band5_MouseUp);

            // groupBox41
            this.groupBox41.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox41.Controls.Add(this.txtSband0);
            this.groupBox41.Controls.Add(this.sldrSband0);
            this.groupBox41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox41.Location = new System.Drawing.Point(29, 159);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(358, 106);
            this.groupBox41.TabIndex = 1;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "0 dBm";

            // txtSband0
            this.txtSband0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSband0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSband0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSband0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSband0.Location = new System.Drawing.Point(134, 23);
            this.txtSband0.Name = "txtSband0";
            this.txtSband0.ReadOnly = true;
            this.txtSband0.Size = new System.Drawing.Size(90, 35);
            this.txtSband0.TabIndex = 172;
            this.txtSband0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSband0.Enter += new System.EventHandler(this.txtSband0_Enter);

            // sldrSband0
            this.sldrSband0.AutoSize = false;
            this.sldrSband0.BackColor = System.Drawing.Color.Peru;
            this.sldrSband0.LargeChange = 16;
            this.sldrSband0.Location = new System.Drawing.Point(13, 70);
            this.sldrSband0.Maximum = 4095;
            this.sldrSband0.Name = "sldrSband0";
            this.sldrSband0.Size = new System.Drawing.Size(333, 24);
            this.sldrSband0.TabIndex = 171;
            this.sldrSband0.TabStop = false;
            this.sldrSband0.TickFrequency = 256;
            this.sldrSband0.ValueChanged += new System.EventHandler(this.sldrSband0_ValueChanged);
            this.sldrSband0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSband0_KeyUp);
            this.sldrSband0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSband0_MouseUp);

            // groupBox32
            this.groupBox32.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox32.Controls.Add(this.txtL1band10);
            this.groupBox32.Controls.Add(this.sldrL1band10);
            this.groupBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox32.Location = new System.Drawing.Point(987, 349);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(359, 106);
            this.groupBox32.TabIndex = 29;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "10 dBm";
            this.groupBox32.Visible = false;

            // txtL1band10
            this.txtL1band10.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band10.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band10.Location = new System.Drawing.Point(134, 23);
            this.txtL1band10.Name = "txtL1band10";
            this.txtL1band10.ReadOnly = true;
            this.txtL1band10.Size = new System.Drawing.Size(90, 35);
            this.txtL1band10.TabIndex = 172;
            this.txtL1band10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band10.Enter += new System.EventHandler(this.txtL1band10_Enter);

            // sldrL1band10
            this.sldrL1band10.AutoSize = false;
            this.sldrL1band10.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band10.LargeChange = 16;
            this.sldrL1band10.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band10.Maximum = 4095;
            this.sldrL1band10.Name = "sldrL1band10";
            this.sldrL1band10.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band10.TabIndex = 171;
            this.sldrL1band10.TabStop = false;
            this.sldrL1band10.TickFrequency = 256;
            this.sldrL1band10.ValueChanged += new System.EventHandler(this.sldrL1band10_ValueChanged);
            this.sldrL1band10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band10_KeyUp);
            this.sldrL1band10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band10_MouseUp);

            // groupBox29
            this.groupBox29.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox29.Controls.Add(this.txtL1band25);
            this.groupBox29.Controls.Add(this.sldrL1band25);
            this.groupBox29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox29.Location = new System.Drawing.Point(987, 700);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(359, 105);
            this.groupBox29.TabIndex = 32;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "25 dBm";
            this.groupBox29.Visible = false;

            // txtL1band25
            this.txtL1band25.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band25.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band25.Location = new System.Drawing.Point(134, 23);
            this.txtL1band25.Name = "txtL1band25";
            this.txtL1band25.ReadOnly = true;
            this.txtL1band25.Size = new System.Drawing.Size(90, 35);
            this.txtL1band25.TabIndex = 172;
            this.txtL1band25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band25.Enter += new System.EventHandler(this.txtL1band25_Enter);

            // sldrL1band25
            this.sldrL1band25.AutoSize = false;
            this.sldrL1band25.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band25.LargeChange = 16;
            this.sldrL1band25.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band25.Maximum = 4095;
            this.sldrL1band25.Name = "sldrL1band25";
            this.sldrL1band25.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band25.TabIndex = 171;
            this.sldrL1band25.TabStop = false;
            this.sldrL1band25.TickFrequency = 256;
            this.sldrL1band25.ValueChanged += new System.EventHandler(this.sldrL1band25_ValueChanged);
            this.sldrL1band25.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band25_KeyUp);
            this.sldrL1band25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band25_MouseUp);

            // groupBox49
            this.groupBox49.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox49.Controls.Add(this.txtL2band0);
            this.groupBox49.Controls.Add(this.sldrL2band0);
            this.groupBox49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox49.Location = new System.Drawing.Point(565, 115);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(358, 106);
            this.groupBox49.TabIndex = 34;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "0 dBm";
            this.groupBox49.Visible = false;

            // txtL2band0
            this.txtL2band0.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2band0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2band0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2band0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2band0.Location = new System.Drawing.Point(134, 23);
            this.txtL2band0.Name = "txtL2band0";
            this.txtL2band0.ReadOnly = true;
            this.txtL2band0.Size = new System.Drawing.Size(90, 35);
            this.txtL2band0.TabIndex = 172;
            this.txtL2band0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2band0.Enter += new System.EventHandler(this.txtL2band0_Enter);

            // sldrL2band0
            this.sldrL2band0.AutoSize = false;
            this.sldrL2band0.BackColor = System.Drawing.Color.Peru;
            this.sldrL2band0.LargeChange = 16;
            this.sldrL2band0.Location = new System.Drawing.Point(13, 70);
            this.sldrL2band0.Maximum = 4095;
            this.sldrL2band0.Name = "sldrL2band0";
            this.sldrL2band0.Size = new System.Drawing.Size(333, 24);
            this.sldrL2band0.TabIndex = 171;
            this.sldrL2band0.TabStop = false;
            this.sldrL2band0.TickFrequency = 256;
            this.sldrL2band0.ValueChanged += new System.EventHandler(this.sldrL2band0_ValueChanged);
            this.sldrL2band0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2band0_KeyUp);
            this.sldrL2band0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2band0_MouseUp);

            // groupBox30
            this.groupBox30.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox30.Controls.Add(this.txtL1band20);
            this.groupBox30.Controls.Add(this.sldrL1band20);
            this.groupBox30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox30.Location = new System.Drawing.Point(987, 583);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(359, 105);
            this.groupBox30.TabIndex = 31;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "20 dBm";
            this.groupBox30.Visible = false;

            // txtL1band20
            this.txtL1band20.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band20.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band20.Location = new System.Drawing.Point(134, 23);
            this.txtL1band20.Name = "txtL1band20";
            this.txtL1band20.ReadOnly = true;
            this.txtL1band20.Size = new System.Drawing.Size(90, 35);
            this.txtL1band20.TabIndex = 172;
            this.txtL1band20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band20.Enter += new System.EventHandler(this.txtL1band20_Enter);

            // sldrL1band20
            this.sldrL1band20.AutoSize = false;
            this.sldrL1band20.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band20.LargeChange = 16;
            this.sldrL1band20.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band20.Maximum = 4095;
            this.sldrL1band20.Name = "sldrL1band20";
            this.sldrL1band20.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band20.TabIndex = 171;
            this.sldrL1band20.TabStop = false;
            this.sldrL1band20.TickFrequency = 256;
            this.sldrL1band20.ValueChanged += new System.EventHandler(this.sldrL1band20_ValueChanged);
            this.sldrL1band20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band20_KeyUp);
            this.sldrL1band20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band20_MouseUp);

            // groupBox31
            this.groupBox31.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox31.Controls.Add(this.txtL1band15);
            this.groupBox31.Controls.Add(this.sldrL1band15);
            this.groupBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox31.Location = new System.Drawing.Point(987, 466);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(359, 105);
            this.groupBox31.TabIndex = 30;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "15 dBm";
            this.groupBox31.Visible = false;

            // txtL1band15
            this.txtL1band15.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band15.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band15.Location = new System.Drawing.Point(134, 23);
            this.txtL1band15.Name = "txtL1band15";
            this.txtL1band15.ReadOnly = true;
            this.txtL1band15.Size = new System.Drawing.Size(90, 35);
            this.txtL1band15.TabIndex = 172;
            this.txtL1band15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band15.Enter += new System.EventHandler(this.txtL1band15_Enter);

            // sldrL1band15
            this.sldrL1band15.AutoSize = false;
            this.sldrL1band15.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band15.LargeChange = 16;
            this.sldrL1band15.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band15.Maximum = 4095;
            this.sldrL1band15.Name = "sldrL1band15";
            this.sldrL1band15.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band15.TabIndex = 171;
            this.sldrL1band15.TabStop = false;
            this.sldrL1band15.TickFrequency = 256;
            this.sldrL1band15.ValueChanged += new System.EventHandler(this.sldrL1band15_ValueChanged);
            this.sldrL1band15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band15_KeyUp);
            this.sldrL1band15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band15_MouseUp);

            // groupBox28
            this.groupBox28.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox28.Controls.Add(this.txtL1band30);
            this.groupBox28.Controls.Add(this.sldrL1band30);
            this.groupBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox28.Location = new System.Drawing.Point(987, 817);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(359, 105);
            this.groupBox28.TabIndex = 33;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "30 dBm";
            this.groupBox28.Visible = false;

            // txtL1band30
            this.txtL1band30.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1band30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1band30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1band30.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1band30.Location = new System.Drawing.Point(134, 23);
            this.txtL1band30.Name = "txtL1band30";
            this.txtL1band30.ReadOnly = true;
            this.txtL1band30.Size = new System.Drawing.Size(90, 35);
            this.txtL1band30.TabIndex = 172;
            this.txtL1band30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1band30.Enter += new System.EventHandler(this.txtL1band30_Enter);

            // sldrL1band30
            this.sldrL1band30.AutoSize = false;
            this.sldrL1band30.BackColor = System.Drawing.Color.Peru;
            this.sldrL1band30.LargeChange = 16;
            this.sldrL1band30.Location = new System.Drawing.Point(13, 70);
            this.sldrL1band30.Maximum = 4095;
            this.sldrL1band30.Name = "sldrL1band30";
            this.sldrL1band30.Size = new System.Drawing.Size(333, 24);
            this.sldrL1band30.TabIndex = 171;
            this.sldrL1band30.TabStop = false;
            this.sldrL1band30.TickFrequency = 256;
            this.sldrL1band30.ValueChanged += new System.EventHandler(this.sldrL1band30_ValueChanged);
            this.sldrL1band30.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1band30_KeyUp);
            this.sldrL1band30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1band30_MouseUp);

            // tabFadeOffset
            this.tabFadeOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabFadeOffset.Controls.Add(this.groupBox50);
            this.tabFadeOffset.Controls.Add(this.label6);
            this.tabFadeOffset.Controls.Add(this.label7);
            this.tabFadeOffset.Controls.Add(this.label8);
            this.tabFadeOffset.Controls.Add(this.label9);
            this.tabFadeOffset.Controls.Add(this.cboOffsetChan);
            this.tabFadeOffset.Controls.Add(this.groupBox51);
            this.tabFadeOffset.Controls.Add(this.groupBox52);
            this.tabFadeOffset.Location = new System.Drawing.Point(4, 22);
            this.tabFadeOffset.Name = "tabFadeOffset";
            this.tabFadeOffset.Size = new System.Drawing.Size(1890, 1199);
            this.tabFadeOffset.TabIndex = 4;
            this.tabFadeOffset.Text = "Fade Offset";

            // groupBox50
            this.groupBox50.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox50.Controls.Add(this.txtL2bandOffset);
            this.groupBox50.Controls.Add(this.sldrL2bandOffset);
            this.groupBox50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox50.Location = new System.Drawing.Point(504, 615);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(358, 106);
            this.groupBox50.TabIndex = 180;
            this.groupBox50.TabStop = false;
            this.groupBox50.Visible = false;

            // txtL2bandOffset
            this.txtL2bandOffset.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL2bandOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2bandOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL2bandOffset.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL2bandOffset.Location = new System.Drawing.Point(134, 23);
            this.txtL2bandOffset.Name = "txtL2bandOffset";
            this.txtL2bandOffset.ReadOnly = true;
            this.txtL2bandOffset.Size = new System.Drawing.Size(90, 35);
            this.txtL2bandOffset.TabIndex = 172;
            this.txtL2bandOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2bandOffset.Enter += new System.EventHandler(this.txtL2bandOffset_Enter);

            // sldrL2bandOffset
            this.sldrL2bandOffset.AutoSize = false;
            this.sldrL2bandOffset.BackColor = System.Drawing.Color.Peru;
            this.sldrL2bandOffset.LargeChange = 16;
            this.sldrL2bandOffset.Location = new System.Drawing.Point(13, 70);
            this.sldrL2bandOffset.Maximum = 4095;
            this.sldrL2bandOffset.Name = "sldrL2bandOffset";
            this.sldrL2bandOffset.Size = new System.Drawing.Size(333, 24);
            this.sldrL2bandOffset.TabIndex = 171;
            this.sldrL2bandOffset.TabStop = false;
            this.sldrL2bandOffset.TickFrequency = 256;
            this.sldrL2bandOffset.ValueChanged += new System.EventHandler(this.sldrL2bandOffset_ValueChanged);
            this.sldrL2bandOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL2bandOffset_KeyUp);
            this.sldrL2bandOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL2bandOffset_MouseUp);

            // label6
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(685, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(179, 35);
            this.label6.TabIndex = 179;
            this.label6.Text = "Channel";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // label7
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(1016, 557);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(179, 35);
            this.label7.TabIndex = 178;
            this.label7.Text = "L1-Band";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.Visible = false;

            // label8
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(594, 557);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(179, 35);
            this.label8.TabIndex = 177;
            this.label8.Text = "L2-Band";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Visible = false;

            // label9
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(683, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(179, 35);
            this.label9.TabIndex = 176;
            this.label9.Text = "All Bands";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // cboOffsetChan
            this.cboOffsetChan.Items.AddRange(new object[] { "CH.1", "CH.2" });
            this.cboOffsetChan.Location = new System.Drawing.Point(730, 82);
            this.cboOffsetChan.Name = "cboOffsetChan";
            this.cboOffsetChan.Size = new System.Drawing.Size(89, 28);
            this.cboOffsetChan.TabIndex = 175;
            this.cboOffsetChan.SelectedIndexChanged += new System.EventHandler(this.cboOffsetChan_SelectedIndexChanged);

            // groupBox51
            this.groupBox51.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox51.Controls.Add(this.txtL1bandOffset);
            this.groupBox51.Controls.Add(this.sldrL1bandOffset);
            this.groupBox51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox51.Location = new System.Drawing.Point(926, 615);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(359, 106);
            this.groupBox51.TabIndex = 181;
            this.groupBox51.TabStop = false;
            this.groupBox51.Visible = false;

            // txtL1bandOffset
            this.txtL1bandOffset.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtL1bandOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1bandOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtL1bandOffset.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtL1bandOffset.Location = new System.Drawing.Point(134, 23);
            this.txtL1bandOffset.Name = "txtL1bandOffset";
            this.txtL1bandOffset.ReadOnly = true;
            this.txtL1bandOffset.Size = new System.Drawing.Size(90, 35);
            this.txtL1bandOffset.TabIndex = 172;
            this.txtL1bandOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1bandOffset.Enter += new System.EventHandler(this.txtL1bandOffset_Enter);

            // sldrL1bandOffset
            this.sldrL1bandOffset.AutoSize = false;
            this.sldrL1bandOffset.BackColor = System.Drawing.Color.Peru;
            this.sldrL1bandOffset.LargeChange = 16;
            this.sldrL1bandOffset.Location = new System.Drawing.Point(13, 70);
            this.sldrL1bandOffset.Maximum = 4095;
            this.sldrL1bandOffset.Name = "sldrL1bandOffset";
            this.sldrL1bandOffset.Size = new System.Drawing.Size(333, 24);
            this.sldrL1bandOffset.TabIndex = 171;
            this.sldrL1bandOffset.TabStop = false;
            this.sldrL1bandOffset.TickFrequency = 256;
            this.sldrL1bandOffset.ValueChanged += new System.EventHandler(this.sldrL1bandOffset_ValueChanged);
            this.sldrL1bandOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrL1bandOffset_KeyUp);
            this.sldrL1bandOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrL1bandOffset_MouseUp);

            // groupBox52
            this.groupBox52.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox52.Controls.Add(this.txtSbandOffset);
            this.groupBox52.Controls.Add(this.sldrSbandOffset);
            this.groupBox52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox52.Location = new System.Drawing.Point(594, 206);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(358, 105);
            this.groupBox52.TabIndex = 174;
            this.groupBox52.TabStop = false;

            // txtSbandOffset
            this.txtSbandOffset.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtSbandOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSbandOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSbandOffset.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtSbandOffset.Location = new System.Drawing.Point(134, 23);
            this.txtSbandOffset.Name = "txtSbandOffset";
            this.txtSbandOffset.ReadOnly = true;
            this.txtSbandOffset.Size = new System.Drawing.Size(90, 35);
            this.txtSbandOffset.TabIndex = 172;
            this.txtSbandOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSbandOffset.Enter += new System.EventHandler(this.txtSbandOffset_Enter);

            // sldrSbandOffset
            this.sldrSbandOffset.AutoSize = false;
            this.sldrSbandOffset.BackColor = System.Drawing.Color.Peru;
            this.sldrSbandOffset.LargeChange = 16;
            this.sldrSbandOffset.Location = new System.Drawing.Point(13, 70);
            this.sldrSbandOffset.Maximum = 4095;
            this.sldrSbandOffset.Name = "sldrSbandOffset";
            this.sldrSbandOffset.Size = new System.Drawing.Size(333, 24);
            this.sldrSbandOffset.TabIndex = 171;
            this.sldrSbandOffset.TabStop = false;
            this.sldrSbandOffset.TickFrequency = 256;
            this.sldrSbandOffset.ValueChanged += new System.EventHandler(this.sldrSbandOffset_ValueChanged);
            this.sldrSbandOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrSbandOffset_KeyUp);
            this.sldrSbandOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrSbandOffset_MouseUp);

            // tab1stStage_390
            this.tab1stStage_390.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tab1stStage_390.Controls.Add(this.panel13);
            this.tab1stStage_390.Controls.Add(this.label20);
            this.tab1stStage_390.Controls.Add(this.groupBox61);
            this.tab1stStage_390.Controls.Add(this.label21);
            this.tab1stStage_390.Controls.Add(this.groupBox62);
            this.tab1stStage_390.Controls.Add(this.label22);
            this.tab1stStage_390.Controls.Add(this.groupBox63);
            this.tab1stStage_390.Controls.Add(this.label23);
            this.tab1stStage_390.Controls.Add(this.groupBox64);
            this.tab1stStage_390.Controls.Add(this.label24);
            this.tab1stStage_390.Controls.Add(this.groupBox65);
            this.tab1stStage_390.Controls.Add(this.label25);
            this.tab1stStage_390.Controls.Add(this.groupBox66);
            this.tab1stStage_390.Controls.Add(this.label26);
            this.tab1stStage_390.Controls.Add(this.groupBox67);
            this.tab1stStage_390.Controls.Add(this.label27);
            this.tab1stStage_390.Controls.Add(this.groupBox68);
            this.tab1stStage_390.Controls.Add(this.label28);
            this.tab1stStage_390.Controls.Add(this.groupBox69);
            this.tab1stStage_390.Controls.Add(this.label29);
            this.tab1stStage_390.Controls.Add(this.groupBox70);
            this.tab1stStage_390.Controls.Add(this.label30);
            this.tab1stStage_390.Controls.Add(this.groupBox71);
            this.tab1stStage_390.Controls.Add(this.cboAmpState);
            this.tab1stStage_390.Controls.Add(this.label33);
            this.tab1stStage_390.Controls.Add(this.label32);
            this.tab1stStage_390.Controls.Add(this.label31);
            this.tab1stStage_390.Controls.Add(this.label19);
            this.tab1stStage_390.Controls.Add(this.groupBox60);
            this.tab1stStage_390.Controls.Add(this.label18);
            this.tab1stStage_390.Controls.Add(this.groupBox59);
            this.tab1stStage_390.Controls.Add(this.label17);
            this.tab1stStage_390.Controls.Add(this.groupBox58);
            this.tab1stStage_390.Controls.Add(this.label16);
            this.tab1stStage_390.Controls.Add(this.groupBox57);
            this.tab1stStage_390.Controls.Add(this.label15);
            this.tab1stStage_390.Controls.Add(this.groupBox56);
            this.tab1stStage_390.Controls.Add(this.label14);
            this.tab1stStage_390.Controls.Add(this.groupBox55);
            this.tab1stStage_390.Controls.Add(this.label13);
            this.tab1stStage_390.Controls.Add(this.groupBox54);
            this.tab1stStage_390.Controls.Add(this.label12);
            this.tab1stStage_390.Controls.Add(this.groupBox53);
            this.tab1stStage_390.Controls.Add(this.label11);
            this.tab1stStage_390.Controls.Add(this.groupBox21);
            this.tab1stStage_390.Controls.Add(this.label10);
            this.tab1stStage_390.Controls.Add(this.groupBox20);
            this.tab1stStage_390.Controls.Add(this.lblLowP_1);
            this.tab1stStage_390.Controls.Add(this.grpLowP_1);
            this.tab1stStage_390.Location = new System.Drawing.Point(4, 22);
            this.tab1stStage_390.Name = "tab1stStage_390";
            this.tab1stStage_390.Size = new System.Drawing.Size(1890, 1203);
            this.tab1stStage_390.TabIndex = 5;
            this.tab1stStage_390.Text = "1st Stage (390 MHz)";
            this.tab1stStage_390.Enter += new System.EventHandler(this.tab1stStage_390_Enter);

            // panel13
            this.panel13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.sldrAFCOffset);
            this.panel13.Controls.Add(this.lblAFCOffsetValue);
            this.panel13.Controls.Add(this.label45);
            this.panel13.Location = new System.Drawing.Point(581, 1059);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(755, 128);
            this.panel13.TabIndex = 247;

            // sldrAFCOffset
            this.sldrAFCOffset.AutoSize = false;
            this.sldrAFCOffset.BackColor = System.Drawing.SystemColors.ControlDark;
            this.sldrAFCOffset.LargeChange = 256;
            this.sldrAFCOffset.Location = new System.Drawing.Point(230, 47);
            this.sldrAFCOffset.Maximum = 65535;
            this.sldrAFCOffset.Name = "sldrAFCOffset";
            this.sldrAFCOffset.Size = new System.Drawing.Size(295, 23);
            this.sldrAFCOffset.TabIndex = 170;
            this.sldrAFCOffset.TickFrequency = 2048;
            this.sldrAFCOffset.Value = 32768;
            this.sldrAFCOffset.ValueChanged += new System.EventHandler(this.sldrAFCOffset_ValueChanged);
            this.sldrAFCOffset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrAFCOffset_KeyUp);
            this.sldrAFCOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrAFCOffset_MouseUp);

            // lblAFCOffsetValue
            this.lblAFCOffsetValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblAFCOffsetValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAFCOffsetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAFCOffsetValue.ForeColor = System.Drawing.Color.Blue;
            this.lblAFCOffsetValue.Location = new System.Drawing.Point(320, 82);
            this.lblAFCOffsetValue.Name = "lblAFCOffsetValue";
            this.lblAFCOffsetValue.Size = new System.Drawing.Size(115, 23);
            this.lblAFCOffsetValue.TabIndex = 169;
            this.lblAFCOffsetValue.Text = "Centered";
            this.lblAFCOffsetValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // label45
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(315, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(139, 23);
            this.label45.TabIndex = 168;
            this.label45.Text = "320 MHz Trim";

            // label20
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.Location = new System.Drawing.Point(1037, 900);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(345, 35);
            this.label20.TabIndex = 246;
            this.label20.Text = "High-C (5090-5150) 5120";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox61
            this.groupBox61.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox61.Controls.Add(this.txtHighC_2);
            this.groupBox61.Controls.Add(this.sldrHighC_2);
            this.groupBox61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox61.Location = new System.Drawing.Point(1027, 940);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(359, 105);
            this.groupBox61.TabIndex = 245;
            this.groupBox61.TabStop = false;

            // txtHighC_2
            this.txtHighC_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtHighC_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighC_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHighC_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtHighC_2.Location = new System.Drawing.Point(134, 23);
            this.txtHighC_2.Name = "txtHighC_2";
            this.txtHighC_2.ReadOnly = true;
            this.txtHighC_2.Size = new System.Drawing.Size(90, 35);
            this.txtHighC_2.TabIndex = 172;
            this.txtHighC_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHighC_2.Enter += new System.EventHandler(this.txtHighC_2_Enter);

            // sldrHighC_2
            this.sldrHighC_2.AutoSize = false;
            this.sldrHighC_2.BackColor = System.Drawing.Color.Peru;
            this.sldrHighC_2.LargeChange = 4;
            this.sldrHighC_2.Location = new System.Drawing.Point(13, 70);
            this.sldrHighC_2.Maximum = 63;
            this.sldrHighC_2.Name = "sldrHighC_2";
            this.sldrHighC_2.Size = new System.Drawing.Size(333, 24);
            this.sldrHighC_2.TabIndex = 171;
            this.sldrHighC_2.TabStop = false;
            this.sldrHighC_2.TickFrequency = 4;
            this.sldrHighC_2.ValueChanged += new System.EventHandler(this.sldrHighC_2_ValueChanged);
            this.sldrHighC_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrHighC_2_KeyUp);
            this.sldrHighC_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrHighC_2_MouseUp);

            // label21
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label21.Location = new System.Drawing.Point(1418, 751);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(324, 35);
            this.label21.TabIndex = 244;
            this.label21.Text = "Mid-C (4600-4940) 4770";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox62
            this.groupBox62.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox62.Controls.Add(this.txtMidC_2);
            this.groupBox62.Controls.Add(this.sldrMidC_2);
            this.groupBox62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox62.Location = new System.Drawing.Point(1400, 791);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(358, 105);
            this.groupBox62.TabIndex = 243;
            this.groupBox62.TabStop = false;

            // txtMidC_2
            this.txtMidC_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidC_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidC_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidC_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidC_2.Location = new System.Drawing.Point(134, 23);
            this.txtMidC_2.Name = "txtMidC_2";
            this.txtMidC_2.ReadOnly = true;
            this.txtMidC_2.Size = new System.Drawing.Size(90, 35);
            this.txtMidC_2.TabIndex = 172;
            this.txtMidC_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidC_2.Enter += new System.EventHandler(this.txtMidC_2_Enter);

            // sldrMidC_2
            this.sldrMidC_2.AutoSize = false;
            this.sldrMidC_2.BackColor = System.Drawing.Color.Peru;
            this.sldrMidC_2.LargeChange = 4;
            this.sldrMidC_2.Location = new System.Drawing.Point(13, 70);
            this.sldrMidC_2.Maximum = 63;
            this.sldrMidC_2.Name = "sldrMidC_2";
            this.sldrMidC_2.Size = new System.Drawing.Size(333, 24);
            this.sldrMidC_2.TabIndex = 171;
            this.sldrMidC_2.TabStop = false;
            this.sldrMidC_2.TickFrequency = 4;
            this.sldrMidC_2.ValueChanged += new System.EventHandler(this.sldrMidC_2_ValueChanged);
            this.sldrMidC_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidC_2_KeyUp);
            this.sldrMidC_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidC_2_MouseUp);

            // label22
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label22.Location = new System.Drawing.Point(1067, 251);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(309, 35);
            this.label22.TabIndex = 242;
            this.label22.Text = "Mid-P2 (550-850) 700";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox63
            this.groupBox63.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox63.Controls.Add(this.txtMidP2_2);
            this.groupBox63.Controls.Add(this.sldrMidP2_2);
            this.groupBox63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox63.Location = new System.Drawing.Point(1030, 291);
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.Size = new System.Drawing.Size(359, 105);
            this.groupBox63.TabIndex = 241;
            this.groupBox63.TabStop = false;

            // txtMidP2_2
            this.txtMidP2_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtMidP2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMidP2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMidP2_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtMidP2_2.Location = new System.Drawing.Point(134, 23);
            this.txtMidP2_2.Name = "txtMidP2_2";
            this.txtMidP2_2.ReadOnly = true;
            this.txtMidP2_2.Size = new System.Drawing.Size(90, 35);
            this.txtMidP2_2.TabIndex = 172;
            this.txtMidP2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMidP2_2.Enter += new System.EventHandler(this.txtMidP2_2_Enter);

            // sldrMidP2_2
            this.sldrMidP2_2.AutoSize = false;
            this.sldrMidP2_2.BackColor = System.Drawing.Color.Peru;
            this.sldrMidP2_2.LargeChange = 4;
            this.sldrMidP2_2.Location = new System.Drawing.Point(13, 70);
            this.sldrMidP2_2.Maximum = 63;
            this.sldrMidP2_2.Name = "sldrMidP2_2";
            this.sldrMidP2_2.Size = new System.Drawing.Size(333, 24);
            this.sldrMidP2_2.TabIndex = 171;
            this.sldrMidP2_2.TabStop = false;
            this.sldrMidP2_2.TickFrequency = 4;
            this.sldrMidP2_2.ValueChanged += new System.EventHandler(this.sldrMidP2_2_ValueChanged);
            this.sldrMidP2_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrMidP2_2_KeyUp);
            this.sldrMidP2_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrMidP2_2_MouseUp);

            // label23
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label23.Location = new System.Drawing.Point(1037, 425);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(345, 35);
            this.label23.TabIndex = 240;
            this.label23.Text = "Low-L (1415-1625) 1520";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox64
            this.groupBox64.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox64.Controls.Add(this.txtLowL_2);
            this.groupBox64.Controls.Add(this.sldrLowL_2);
            this.groupBox64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox64.Location = new System.Drawing.Point(1027, 465);
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.Size = new System.Drawing.Size(359, 105);
            this.groupBox64.TabIndex = 239;
            this.groupBox64.TabStop = false;

            // txtLowL_2
            this.txtLowL_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtLowL_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowL_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLowL_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtLowL_2.Location = new System.Drawing.Point(134, 23);
            this.txtLowL_2.Name = "txtLowL_2";
            this.txtLowL_2.ReadOnly = true;
            this.txtLowL_2.Size = new System.Drawing.Size(90, 35);
            this.txtLowL_2.TabIndex = 172;
            this.txtLowL_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLowL_2.Enter += new System.EventHandler(this.txtLowL_2_Enter);

            // sldrLowL_2
            this.sldrLowL_2.AutoSize = false;
            this.sldrLowL_2.BackColor = System.Drawing.Color.Peru;
            this.sldrLowL_2.LargeChange = 4;
            this.sldrLowL_2.Location = new System.Drawing.Point(13, 70);
            this.sldrLowL_2.Maximum = 63;
            this.sldrLowL_2.Name = "sldrLowL_2";
            this.sldrLowL_2.Size = new System.Drawing.Size(333, 24);
            this.sldrLowL_2.TabIndex = 171;
            this.sldrLowL_2.TabStop = false;
            this.sldrLowL_2.TickFrequency = 4;
            this.sldrLowL_2.ValueChanged += new System.EventHandler(this.sldrLowL_2_ValueChanged);
            this.sldrLowL_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sldrLowL_2_KeyUp);
            this.sldrLowL_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sldrLowL_2_MouseUp);

            // label24
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(1397, 425);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(363, 35);
            this.label24.TabIndex = 238;
            this.label24.Text = "High-L (1625-1850) 1737.5";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // groupBox65
            this.groupBox65.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox65.Controls.Add(this.txtHighL_2);
            this.groupBox65.Controls.Add(this.sldrHighL_2);
            this.groupBox65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox65.Location = new System.Drawing.Point(1397, 465);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Size = new System.Drawing.Size(358, 105);
            this.groupBox65.TabIndex = 237;
            this.groupBox65.TabStop = false;

            // txtHighL_2
            this.txtHighL_2.BackColor = System.Drawing.SystemColors.Highlight;
            this.txtHighL_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHighL_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHighL_2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
        }
    }
}
