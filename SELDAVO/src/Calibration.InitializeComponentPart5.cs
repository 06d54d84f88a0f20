/*
 * Configures the attenuator, trim-cal and BitSync controls and the menu of the Calibration form,
 * then resumes layout and calls EndInit on each spinner and slider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;
using System.Text.RegularExpressions;   // For Regular Expression
using System.Reflection;                // For Assembly Version

namespace SELDAVO
{
    //------------------------------------------------------------------
    public partial class Calibration : Form // Calibration tabinterface
    {
        /// <summary>
        /// Spinner limits: attenuators 0–63, iso attenuators 0–127, DACs up to 4095; the trim DAC
        /// spinners start at their minimum of 1110.
        /// </summary>
        void InitializeComponentPart5()
        {
            // 
            // rbtnSLCHighLevelOn_CH2
            // 
            this.rbtnSLCHighLevelOn_CH2.AutoSize = true;
            this.rbtnSLCHighLevelOn_CH2.Location = new System.Drawing.Point(37, 25);
            this.rbtnSLCHighLevelOn_CH2.Name = "rbtnSLCHighLevelOn_CH2";
            this.rbtnSLCHighLevelOn_CH2.Size = new System.Drawing.Size(55, 24);
            this.rbtnSLCHighLevelOn_CH2.TabIndex = 0;
            this.rbtnSLCHighLevelOn_CH2.TabStop = true;
            this.rbtnSLCHighLevelOn_CH2.Text = "On";
            this.rbtnSLCHighLevelOn_CH2.UseVisualStyleBackColor = true;
            this.rbtnSLCHighLevelOn_CH2.CheckedChanged += new System.EventHandler(this.rbtnSLCHighLevelOn_CH2_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(384, 415);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(154, 20);
            this.label40.TabIndex = 193;
            this.label40.Text = "Fine Level DAC (U8)";
            this.label40.Visible = false;
            // 
            // nudSLCFineLevelDAC_CH2
            // 
            this.nudSLCFineLevelDAC_CH2.Location = new System.Drawing.Point(554, 411);
            this.nudSLCFineLevelDAC_CH2.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.nudSLCFineLevelDAC_CH2.Name = "nudSLCFineLevelDAC_CH2";
            this.nudSLCFineLevelDAC_CH2.Size = new System.Drawing.Size(99, 26);
            this.nudSLCFineLevelDAC_CH2.TabIndex = 192;
            this.nudSLCFineLevelDAC_CH2.Visible = false;
            this.nudSLCFineLevelDAC_CH2.ValueChanged += new System.EventHandler(this.nudSLCFineLevelDAC_CH2_ValueChanged);
            // 
            // groupBox72
            // 
            this.groupBox72.Controls.Add(this.label54);
            this.groupBox72.Controls.Add(this.nudIsoAtten_CH2);
            this.groupBox72.Controls.Add(this.label41);
            this.groupBox72.Controls.Add(this.nudSLCAtten4_CH2);
            this.groupBox72.Controls.Add(this.label42);
            this.groupBox72.Controls.Add(this.nudSLCAtten3_CH2);
            this.groupBox72.Controls.Add(this.label43);
            this.groupBox72.Controls.Add(this.nudSLCAtten2_CH2);
            this.groupBox72.Controls.Add(this.label44);
            this.groupBox72.Controls.Add(this.nudSLCAtten1_CH2);
            this.groupBox72.Location = new System.Drawing.Point(387, 102);
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.Size = new System.Drawing.Size(272, 284);
            this.groupBox72.TabIndex = 191;
            this.groupBox72.TabStop = false;
            this.groupBox72.Text = "Level Control Attenuators";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(16, 240);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(111, 20);
            this.label54.TabIndex = 17;
            this.label54.Text = "Iso Attenuator";
            this.label54.Visible = false;
            // 
            // nudIsoAtten_CH2
            // 
            this.nudIsoAtten_CH2.Location = new System.Drawing.Point(165, 237);
            this.nudIsoAtten_CH2.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudIsoAtten_CH2.Name = "nudIsoAtten_CH2";
            this.nudIsoAtten_CH2.Size = new System.Drawing.Size(91, 26);
            this.nudIsoAtten_CH2.TabIndex = 16;
            this.nudIsoAtten_CH2.Visible = false;
            this.nudIsoAtten_CH2.ValueChanged += new System.EventHandler(this.nudIsoAtten_CH2_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 196);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(133, 20);
            this.label41.TabIndex = 11;
            this.label41.Text = "Attenuator 4 (U6)";
            this.label41.Visible = false;
            // 
            // nudSLCAtten4_CH2
            // 
            this.nudSLCAtten4_CH2.Location = new System.Drawing.Point(165, 193);
            this.nudSLCAtten4_CH2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten4_CH2.Name = "nudSLCAtten4_CH2";
            this.nudSLCAtten4_CH2.Size = new System.Drawing.Size(91, 26);
            this.nudSLCAtten4_CH2.TabIndex = 10;
            this.nudSLCAtten4_CH2.Visible = false;
            this.nudSLCAtten4_CH2.ValueChanged += new System.EventHandler(this.nudSLCAtten4_CH2_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 148);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(142, 20);
            this.label42.TabIndex = 9;
            this.label42.Text = "Attenuator 3 (U15)";
            this.label42.Visible = false;
            // 
            // nudSLCAtten3_CH2
            // 
            this.nudSLCAtten3_CH2.Location = new System.Drawing.Point(165, 145);
            this.nudSLCAtten3_CH2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten3_CH2.Name = "nudSLCAtten3_CH2";
            this.nudSLCAtten3_CH2.Size = new System.Drawing.Size(91, 26);
            this.nudSLCAtten3_CH2.TabIndex = 8;
            this.nudSLCAtten3_CH2.Visible = false;
            this.nudSLCAtten3_CH2.ValueChanged += new System.EventHandler(this.nudSLCAtten3_CH2_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 99);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(142, 20);
            this.label43.TabIndex = 7;
            this.label43.Text = "Attenuator 2 (U13)";
            this.label43.Visible = false;
            // 
            // nudSLCAtten2_CH2
            // 
            this.nudSLCAtten2_CH2.Location = new System.Drawing.Point(165, 96);
            this.nudSLCAtten2_CH2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten2_CH2.Name = "nudSLCAtten2_CH2";
            this.nudSLCAtten2_CH2.Size = new System.Drawing.Size(91, 26);
            this.nudSLCAtten2_CH2.TabIndex = 6;
            this.nudSLCAtten2_CH2.Visible = false;
            this.nudSLCAtten2_CH2.ValueChanged += new System.EventHandler(this.nudSLCAtten2_CH2_ValueChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 50);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(117, 20);
            this.label44.TabIndex = 5;
            this.label44.Text = "Trim Atten (U3)";
            // 
            // nudSLCAtten1_CH2
            // 
            this.nudSLCAtten1_CH2.Location = new System.Drawing.Point(165, 47);
            this.nudSLCAtten1_CH2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten1_CH2.Name = "nudSLCAtten1_CH2";
            this.nudSLCAtten1_CH2.Size = new System.Drawing.Size(91, 26);
            this.nudSLCAtten1_CH2.TabIndex = 4;
            this.nudSLCAtten1_CH2.ValueChanged += new System.EventHandler(this.nudSLCAtten1_CH2_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(142, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(142, 20);
            this.label39.TabIndex = 190;
            this.label39.Text = "External SW (EX1)";
            this.label39.Visible = false;
            // 
            // cbo_SW_EX1
            // 
            this.cbo_SW_EX1.FormattingEnabled = true;
            this.cbo_SW_EX1.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cbo_SW_EX1.Location = new System.Drawing.Point(147, 39);
            this.cbo_SW_EX1.Name = "cbo_SW_EX1";
            this.cbo_SW_EX1.Size = new System.Drawing.Size(131, 28);
            this.cbo_SW_EX1.TabIndex = 189;
            this.cbo_SW_EX1.Visible = false;
            this.cbo_SW_EX1.SelectedIndexChanged += new System.EventHandler(this.cbo_SW_EX1_SelectedIndexChanged);
            // 
            // grpSLCHighLevel
            // 
            this.grpSLCHighLevel.Controls.Add(this.rbtnSLCHighLevelOff_CH1);
            this.grpSLCHighLevel.Controls.Add(this.rbtnSLCHighLevelOn_CH1);
            this.grpSLCHighLevel.Location = new System.Drawing.Point(118, 465);
            this.grpSLCHighLevel.Name = "grpSLCHighLevel";
            this.grpSLCHighLevel.Size = new System.Drawing.Size(192, 58);
            this.grpSLCHighLevel.TabIndex = 188;
            this.grpSLCHighLevel.TabStop = false;
            this.grpSLCHighLevel.Text = "High Level (CTLC)";
            this.grpSLCHighLevel.Visible = false;
            // 
            // rbtnSLCHighLevelOff_CH1
            // 
            this.rbtnSLCHighLevelOff_CH1.AutoSize = true;
            this.rbtnSLCHighLevelOff_CH1.Location = new System.Drawing.Point(107, 25);
            this.rbtnSLCHighLevelOff_CH1.Name = "rbtnSLCHighLevelOff_CH1";
            this.rbtnSLCHighLevelOff_CH1.Size = new System.Drawing.Size(56, 24);
            this.rbtnSLCHighLevelOff_CH1.TabIndex = 1;
            this.rbtnSLCHighLevelOff_CH1.TabStop = true;
            this.rbtnSLCHighLevelOff_CH1.Text = "Off";
            this.rbtnSLCHighLevelOff_CH1.UseVisualStyleBackColor = true;
            this.rbtnSLCHighLevelOff_CH1.CheckedChanged += new System.EventHandler(this.rbtnSLCHighLevelOff_CH1_CheckedChanged);
            // 
            // rbtnSLCHighLevelOn_CH1
            // 
            this.rbtnSLCHighLevelOn_CH1.AutoSize = true;
            this.rbtnSLCHighLevelOn_CH1.Location = new System.Drawing.Point(30, 25);
            this.rbtnSLCHighLevelOn_CH1.Name = "rbtnSLCHighLevelOn_CH1";
            this.rbtnSLCHighLevelOn_CH1.Size = new System.Drawing.Size(55, 24);
            this.rbtnSLCHighLevelOn_CH1.TabIndex = 0;
            this.rbtnSLCHighLevelOn_CH1.TabStop = true;
            this.rbtnSLCHighLevelOn_CH1.Text = "On";
            this.rbtnSLCHighLevelOn_CH1.UseVisualStyleBackColor = true;
            this.rbtnSLCHighLevelOn_CH1.CheckedChanged += new System.EventHandler(this.rbtnSLCHighLevelOn_CH1_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(91, 415);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(154, 20);
            this.label34.TabIndex = 187;
            this.label34.Text = "Fine Level DAC (U8)";
            this.label34.Visible = false;
            // 
            // nudSLCFineLevelDAC_CH1
            // 
            this.nudSLCFineLevelDAC_CH1.Location = new System.Drawing.Point(261, 411);
            this.nudSLCFineLevelDAC_CH1.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.nudSLCFineLevelDAC_CH1.Name = "nudSLCFineLevelDAC_CH1";
            this.nudSLCFineLevelDAC_CH1.Size = new System.Drawing.Size(99, 26);
            this.nudSLCFineLevelDAC_CH1.TabIndex = 186;
            this.nudSLCFineLevelDAC_CH1.Visible = false;
            this.nudSLCFineLevelDAC_CH1.ValueChanged += new System.EventHandler(this.nudSLCFineLevelDAC_CH1_ValueChanged);
            // 
            // grpVarAttens
            // 
            this.grpVarAttens.Controls.Add(this.label53);
            this.grpVarAttens.Controls.Add(this.nudIsoAtten_CH1);
            this.grpVarAttens.Controls.Add(this.label35);
            this.grpVarAttens.Controls.Add(this.nudSLCAtten4_CH1);
            this.grpVarAttens.Controls.Add(this.label36);
            this.grpVarAttens.Controls.Add(this.label38);
            this.grpVarAttens.Controls.Add(this.nudSLCAtten1_CH1);
            this.grpVarAttens.Controls.Add(this.nudSLCAtten3_CH1);
            this.grpVarAttens.Controls.Add(this.label37);
            this.grpVarAttens.Controls.Add(this.nudSLCAtten2_CH1);
            this.grpVarAttens.Location = new System.Drawing.Point(82, 102);
            this.grpVarAttens.Name = "grpVarAttens";
            this.grpVarAttens.Size = new System.Drawing.Size(272, 284);
            this.grpVarAttens.TabIndex = 185;
            this.grpVarAttens.TabStop = false;
            this.grpVarAttens.Text = "Level Control Attenuators";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(18, 240);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(111, 20);
            this.label53.TabIndex = 15;
            this.label53.Text = "Iso Attenuator";
            this.label53.Visible = false;
            // 
            // nudIsoAtten_CH1
            // 
            this.nudIsoAtten_CH1.Location = new System.Drawing.Point(166, 237);
            this.nudIsoAtten_CH1.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudIsoAtten_CH1.Name = "nudIsoAtten_CH1";
            this.nudIsoAtten_CH1.Size = new System.Drawing.Size(92, 26);
            this.nudIsoAtten_CH1.TabIndex = 14;
            this.nudIsoAtten_CH1.Visible = false;
            this.nudIsoAtten_CH1.ValueChanged += new System.EventHandler(this.nudIsoAtten_CH1_ValueChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 193);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(133, 20);
            this.label35.TabIndex = 11;
            this.label35.Text = "Attenuator 4 (U6)";
            this.label35.Visible = false;
            // 
            // nudSLCAtten4_CH1
            // 
            this.nudSLCAtten4_CH1.Location = new System.Drawing.Point(166, 190);
            this.nudSLCAtten4_CH1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten4_CH1.Name = "nudSLCAtten4_CH1";
            this.nudSLCAtten4_CH1.Size = new System.Drawing.Size(92, 26);
            this.nudSLCAtten4_CH1.TabIndex = 10;
            this.nudSLCAtten4_CH1.Visible = false;
            this.nudSLCAtten4_CH1.ValueChanged += new System.EventHandler(this.nudSLCAtten4_CH1_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 145);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(142, 20);
            this.label36.TabIndex = 9;
            this.label36.Text = "Attenuator 3 (U15)";
            this.label36.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 50);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(117, 20);
            this.label38.TabIndex = 5;
            this.label38.Text = "Trim Atten (U3)";
            // 
            // nudSLCAtten1_CH1
            // 
            this.nudSLCAtten1_CH1.Location = new System.Drawing.Point(166, 47);
            this.nudSLCAtten1_CH1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten1_CH1.Name = "nudSLCAtten1_CH1";
            this.nudSLCAtten1_CH1.Size = new System.Drawing.Size(92, 26);
            this.nudSLCAtten1_CH1.TabIndex = 4;
            this.nudSLCAtten1_CH1.ValueChanged += new System.EventHandler(this.nudSLCAtten1_CH1_ValueChanged);
            // 
            // nudSLCAtten3_CH1
            // 
            this.nudSLCAtten3_CH1.Location = new System.Drawing.Point(166, 142);
            this.nudSLCAtten3_CH1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten3_CH1.Name = "nudSLCAtten3_CH1";
            this.nudSLCAtten3_CH1.Size = new System.Drawing.Size(92, 26);
            this.nudSLCAtten3_CH1.TabIndex = 8;
            this.nudSLCAtten3_CH1.Visible = false;
            this.nudSLCAtten3_CH1.ValueChanged += new System.EventHandler(this.nudSLCAtten3_CH1_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 96);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(142, 20);
            this.label37.TabIndex = 7;
            this.label37.Text = "Attenuator 2 (U13)";
            this.label37.Visible = false;
            // 
            // nudSLCAtten2_CH1
            // 
            this.nudSLCAtten2_CH1.Location = new System.Drawing.Point(166, 94);
            this.nudSLCAtten2_CH1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudSLCAtten2_CH1.Name = "nudSLCAtten2_CH1";
            this.nudSLCAtten2_CH1.Size = new System.Drawing.Size(92, 26);
            this.nudSLCAtten2_CH1.TabIndex = 6;
            this.nudSLCAtten2_CH1.Visible = false;
            this.nudSLCAtten2_CH1.ValueChanged += new System.EventHandler(this.nudSLCAtten2_CH1_ValueChanged);
            // 
            // tab2ndStage_Trim
            // 
            this.tab2ndStage_Trim.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tab2ndStage_Trim.Controls.Add(this.label50);
            this.tab2ndStage_Trim.Controls.Add(this.label51);
            this.tab2ndStage_Trim.Controls.Add(this.label48);
            this.tab2ndStage_Trim.Controls.Add(this.numUpDnTrimDACCal_CH2);
            this.tab2ndStage_Trim.Controls.Add(this.label49);
            this.tab2ndStage_Trim.Controls.Add(this.numUpDnTrimDACCal_CH1);
            this.tab2ndStage_Trim.Controls.Add(this.label47);
            this.tab2ndStage_Trim.Controls.Add(this.numUpDnTrimAttenCal_CH2);
            this.tab2ndStage_Trim.Controls.Add(this.label46);
            this.tab2ndStage_Trim.Controls.Add(this.numUpDnTrimAttenCal_CH1);
            this.tab2ndStage_Trim.Location = new System.Drawing.Point(4, 22);
            this.tab2ndStage_Trim.Name = "tab2ndStage_Trim";
            this.tab2ndStage_Trim.Size = new System.Drawing.Size(1890, 1203);
            this.tab2ndStage_Trim.TabIndex = 7;
            this.tab2ndStage_Trim.Text = "2nd Stage (Trim Cal)";
            this.tab2ndStage_Trim.Enter += new System.EventHandler(this.tab2ndStage_Trim_Enter);
            // 
            // label50
            // 
            this.label50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label50.Location = new System.Drawing.Point(520, 13);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(179, 35);
            this.label50.TabIndex = 224;
            this.label50.Text = "CH.2";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label51.Location = new System.Drawing.Point(162, 16);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(179, 35);
            this.label51.TabIndex = 223;
            this.label51.Text = "CH.1";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(466, 94);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(146, 20);
            this.label48.TabIndex = 197;
            this.label48.Text = "Fine Level DAC Cal";
            this.label48.Visible = false;
            // 
            // numUpDnTrimDACCal_CH2
            // 
            this.numUpDnTrimDACCal_CH2.Location = new System.Drawing.Point(634, 91);
            this.numUpDnTrimDACCal_CH2.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numUpDnTrimDACCal_CH2.Minimum = new decimal(new int[] {
            1110,
            0,
            0,
            0});
            this.numUpDnTrimDACCal_CH2.Name = "numUpDnTrimDACCal_CH2";
            this.numUpDnTrimDACCal_CH2.Size = new System.Drawing.Size(99, 26);
            this.numUpDnTrimDACCal_CH2.TabIndex = 196;
            this.numUpDnTrimDACCal_CH2.Value = new decimal(new int[] {
            1110,
            0,
            0,
            0});
            this.numUpDnTrimDACCal_CH2.Visible = false;
            this.numUpDnTrimDACCal_CH2.ValueChanged += new System.EventHandler(this.numUpDnTrimDACCal_CH2_ValueChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(101, 96);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(146, 20);
            this.label49.TabIndex = 195;
            this.label49.Text = "Fine Level DAC Cal";
            this.label49.Visible = false;
            // 
            // numUpDnTrimDACCal_CH1
            // 
            this.numUpDnTrimDACCal_CH1.Location = new System.Drawing.Point(269, 94);
            this.numUpDnTrimDACCal_CH1.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numUpDnTrimDACCal_CH1.Minimum = new decimal(new int[] {
            1110,
            0,
            0,
            0});
            this.numUpDnTrimDACCal_CH1.Name = "numUpDnTrimDACCal_CH1";
            this.numUpDnTrimDACCal_CH1.Size = new System.Drawing.Size(99, 26);
            this.numUpDnTrimDACCal_CH1.TabIndex = 194;
            this.numUpDnTrimDACCal_CH1.Value = new decimal(new int[] {
            1110,
            0,
            0,
            0});
            this.numUpDnTrimDACCal_CH1.Visible = false;
            this.numUpDnTrimDACCal_CH1.ValueChanged += new System.EventHandler(this.numUpDnTrimDACCal_CH1_ValueChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(485, 56);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(144, 20);
            this.label47.TabIndex = 9;
            this.label47.Text = "Trim Cal Atten (U3)";
            // 
            // numUpDnTrimAttenCal_CH2
            // 
            this.numUpDnTrimAttenCal_CH2.Location = new System.Drawing.Point(642, 53);
            this.numUpDnTrimAttenCal_CH2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numUpDnTrimAttenCal_CH2.Name = "numUpDnTrimAttenCal_CH2";
            this.numUpDnTrimAttenCal_CH2.Size = new System.Drawing.Size(91, 26);
            this.numUpDnTrimAttenCal_CH2.TabIndex = 8;
            this.numUpDnTrimAttenCal_CH2.ValueChanged += new System.EventHandler(this.numUpDnTrimAttenCal_CH2_ValueChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(120, 58);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(144, 20);
            this.label46.TabIndex = 7;
            this.label46.Text = "Trim Cal Atten (U3)";
            // 
            // numUpDnTrimAttenCal_CH1
            // 
            this.numUpDnTrimAttenCal_CH1.Location = new System.Drawing.Point(277, 56);
            this.numUpDnTrimAttenCal_CH1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numUpDnTrimAttenCal_CH1.Name = "numUpDnTrimAttenCal_CH1";
            this.numUpDnTrimAttenCal_CH1.Size = new System.Drawing.Size(91, 26);
            this.numUpDnTrimAttenCal_CH1.TabIndex = 6;
            this.numUpDnTrimAttenCal_CH1.ValueChanged += new System.EventHandler(this.numUpDnTrimAttenCal_CH1_ValueChanged);
            // 
            // tabBitSync
            // 
            this.tabBitSync.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabBitSync.Controls.Add(this.btnWrite);
            this.tabBitSync.Controls.Add(this.btnRead);
            this.tabBitSync.Controls.Add(this.label56);
            this.tabBitSync.Controls.Add(this.label55);
            this.tabBitSync.Controls.Add(this.chkHex);
            this.tabBitSync.Controls.Add(this.nudData);
            this.tabBitSync.Controls.Add(this.nudAddress);
            this.tabBitSync.Location = new System.Drawing.Point(4, 22);
            this.tabBitSync.Name = "tabBitSync";
            this.tabBitSync.Padding = new System.Windows.Forms.Padding(3);
            this.tabBitSync.Size = new System.Drawing.Size(1890, 1203);
            this.tabBitSync.TabIndex = 8;
            this.tabBitSync.Text = "BitSync";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Location = new System.Drawing.Point(208, 251);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(120, 43);
            this.btnWrite.TabIndex = 6;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Location = new System.Drawing.Point(208, 200);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(120, 43);
            this.btnRead.TabIndex = 5;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(80, 153);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(62, 29);
            this.label56.TabIndex = 4;
            this.label56.Text = "Data";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(80, 102);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(102, 29);
            this.label55.TabIndex = 3;
            this.label55.Text = "Address";
            // 
            // chkHex
            // 
            this.chkHex.AutoSize = true;
            this.chkHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHex.Location = new System.Drawing.Point(390, 153);
            this.chkHex.Name = "chkHex";
            this.chkHex.Size = new System.Drawing.Size(179, 33);
            this.chkHex.TabIndex = 2;
            this.chkHex.Text = "Hexadecimal";
            this.chkHex.UseVisualStyleBackColor = true;
            this.chkHex.CheckedChanged += new System.EventHandler(this.chkHex_CheckedChanged);
            // 
            // nudData
            // 
            this.nudData.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudData.Location = new System.Drawing.Point(189, 146);
            this.nudData.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudData.Name = "nudData";
            this.nudData.Size = new System.Drawing.Size(192, 43);
            this.nudData.TabIndex = 1;
            // 
            // nudAddress
            // 
            this.nudAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAddress.Location = new System.Drawing.Point(189, 92);
            this.nudAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudAddress.Name = "nudAddress";
            this.nudAddress.Size = new System.Drawing.Size(192, 43);
            this.nudAddress.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Highlight;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox1.Location = new System.Drawing.Point(84, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(56, 35);
            this.textBox1.TabIndex = 172;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = System.Drawing.Color.Peru;
            this.trackBar1.LargeChange = 16;
            this.trackBar1.Location = new System.Drawing.Point(8, 48);
            this.trackBar1.Maximum = 4095;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(208, 16);
            this.trackBar1.TabIndex = 171;
            this.trackBar1.TabStop = false;
            this.trackBar1.TickFrequency = 256;
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.pBandControlsToolStripMenuItem,
            this.touchScreenSettingToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1968, 33);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // pBandControlsToolStripMenuItem
            // 
            this.pBandControlsToolStripMenuItem.Name = "pBandControlsToolStripMenuItem";
            this.pBandControlsToolStripMenuItem.Size = new System.Drawing.Size(157, 29);
            this.pBandControlsToolStripMenuItem.Text = "P-Band Controls";
            this.pBandControlsToolStripMenuItem.Click += new System.EventHandler(this.pBandControlsToolStripMenuItem_Click);
            // 
            // touchScreenSettingToolStripMenuItem
            // 
            this.touchScreenSettingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemTSavailable,
            this.toolStripMenuItemTSnotavailable});
            this.touchScreenSettingToolStripMenuItem.Name = "touchScreenSettingToolStripMenuItem";
            this.touchScreenSettingToolStripMenuItem.Size = new System.Drawing.Size(192, 29);
            this.touchScreenSettingToolStripMenuItem.Text = "Touch Screen Setting";
            // 
            // toolStripMenuItemTSavailable
            // 
            this.toolStripMenuItemTSavailable.CheckOnClick = true;
            this.toolStripMenuItemTSavailable.Name = "toolStripMenuItemTSavailable";
            this.toolStripMenuItemTSavailable.Size = new System.Drawing.Size(270, 34);
            this.toolStripMenuItemTSavailable.Text = "Available";
            this.toolStripMenuItemTSavailable.Click += new System.EventHandler(this.toolStripMenuItemTSavailable_Click);
            // 
            // toolStripMenuItemTSnotavailable
            // 
            this.toolStripMenuItemTSnotavailable.CheckOnClick = true;
            this.toolStripMenuItemTSnotavailable.Name = "toolStripMenuItemTSnotavailable";
            this.toolStripMenuItemTSnotavailable.Size = new System.Drawing.Size(270, 34);
            this.toolStripMenuItemTSnotavailable.Text = "Not Available";
            this.toolStripMenuItemTSnotavailable.Click += new System.EventHandler(this.toolStripMenuItemTSnotavailable_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripExtAnalog2Installed,
            this.dQMTesterInstalledToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(64, 29);
            this.toolStripMenuItem1.Text = "Misc";
            // 
            // toolStripExtAnalog2Installed
            // 
            this.toolStripExtAnalog2Installed.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripTxtExtAnalog2});
            this.toolStripExtAnalog2Installed.Name = "toolStripExtAnalog2Installed";
            this.toolStripExtAnalog2Installed.Size = new System.Drawing.Size(314, 34);
            this.toolStripExtAnalog2Installed.Text = "Ext Analog 2 Src Installed";
            this.toolStripExtAnalog2Installed.CheckedChanged += new System.EventHandler(this.toolStripExtAnalog2Installed_CheckedChanged);
            this.toolStripExtAnalog2Installed.Click += new System.EventHandler(this.toolStripExtAnalog2Installed_Click);
            // 
            // toolStripTxtExtAnalog2
            // 
            this.toolStripTxtExtAnalog2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTxtExtAnalog2.Name = "toolStripTxtExtAnalog2";
            this.toolStripTxtExtAnalog2.Size = new System.Drawing.Size(100, 31);
            this.toolStripTxtExtAnalog2.Text = "PAL Bars";
            // 
            // dQMTesterInstalledToolStripMenuItem
            // 
            this.dQMTesterInstalledToolStripMenuItem.CheckOnClick = true;
            this.dQMTesterInstalledToolStripMenuItem.Name = "dQMTesterInstalledToolStripMenuItem";
            this.dQMTesterInstalledToolStripMenuItem.Size = new System.Drawing.Size(314, 34);
            this.dQMTesterInstalledToolStripMenuItem.Text = "DQM Tester Installed";
            this.dQMTesterInstalledToolStripMenuItem.Click += new System.EventHandler(this.dQMTesterInstalledToolStripMenuItem_Click);
            // 
            // Calibration
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1968, 1274);
            this.Controls.Add(this.tabCalibration);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Calibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration";
            this.tabCalibration.ResumeLayout(false);
            this.tabAGC_Comp.ResumeLayout(false);
            this.tabAGC_Comp.PerformLayout();
            this.panelUpside.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr50dBm)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr45dBm)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_1)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr40dBm_2)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr35dBm)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr30dBm)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr25dBm)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr20dBm)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr15dBm)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr10dBm)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr55dBm)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr60dBm)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr65dBm)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr70dBm)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr75dBm)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr80dBm)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr90dBm)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr85dBm)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr95dBm)).EndInit();
            this.groupBox0.ResumeLayout(false);
            this.groupBox0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldr100dBm)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band30)).EndInit();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band25)).EndInit();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband30)).EndInit();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band20)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband25)).EndInit();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band15)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband20)).EndInit();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar14)).EndInit();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar15)).EndInit();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar16)).EndInit();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar17)).EndInit();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar18)).EndInit();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar19)).EndInit();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar13)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband15)).EndInit();
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band10)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband10)).EndInit();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band5)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband5)).EndInit();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band5)).EndInit();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSband0)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band10)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band25)).EndInit();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2band0)).EndInit();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band20)).EndInit();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band15)).EndInit();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1band30)).EndInit();
            this.tabFadeOffset.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL2bandOffset)).EndInit();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrL1bandOffset)).EndInit();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSbandOffset)).EndInit();
            this.tab1stStage_390.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sldrAFCOffset)).EndInit();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighC_2)).EndInit();
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidC_2)).EndInit();
            this.groupBox63.ResumeLayout(false);
            this.groupBox63.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP2_2)).EndInit();
            this.groupBox64.ResumeLayout(false);
            this.groupBox64.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowL_2)).EndInit();
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighL_2)).EndInit();
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidBand_2)).EndInit();
            this.groupBox67.ResumeLayout(false);
            this.groupBox67.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSBand_2)).EndInit();
            this.groupBox68.ResumeLayout(false);
            this.groupBox68.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowC_2)).EndInit();
            this.groupBox69.ResumeLayout(false);
            this.groupBox69.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP1_2)).EndInit();
            this.groupBox70.ResumeLayout(false);
            this.groupBox70.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighP_2)).EndInit();
            this.groupBox71.ResumeLayout(false);
            this.groupBox71.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowP_2)).EndInit();
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighC_1)).EndInit();
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidC_1)).EndInit();
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP2_1)).EndInit();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowL_1)).EndInit();
            this.groupBox56.ResumeLayout(false);
            this.groupBox56.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighL_1)).EndInit();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidBand_1)).EndInit();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrSBand_1)).EndInit();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowC_1)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrMidP1_1)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrHighP_1)).EndInit();
            this.grpLowP_1.ResumeLayout(false);
            this.grpLowP_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldrLowP_1)).EndInit();
            this.tabAtten.ResumeLayout(false);
            this.tabAtten.PerformLayout();
            this.grpCSWX.ResumeLayout(false);
            this.grpCSWX.PerformLayout();
            this.grpCSWE2.ResumeLayout(false);
            this.grpCSWE2.PerformLayout();
            this.grpCSWE1.ResumeLayout(false);
            this.grpCSWE1.PerformLayout();
            this.groupBox73.ResumeLayout(false);
            this.groupBox73.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCFineLevelDAC_CH2)).EndInit();
            this.groupBox72.ResumeLayout(false);
            this.groupBox72.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIsoAtten_CH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten4_CH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten3_CH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten2_CH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten1_CH2)).EndInit();
            this.grpSLCHighLevel.ResumeLayout(false);
            this.grpSLCHighLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCFineLevelDAC_CH1)).EndInit();
            this.grpVarAttens.ResumeLayout(false);
            this.grpVarAttens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIsoAtten_CH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten4_CH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten1_CH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten3_CH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSLCAtten2_CH1)).EndInit();
            this.tab2ndStage_Trim.ResumeLayout(false);
            this.tab2ndStage_Trim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimDACCal_CH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimDACCal_CH1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimAttenCal_CH2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDnTrimAttenCal_CH1)).EndInit();
            this.tabBitSync.ResumeLayout(false);
            this.tabBitSync.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
