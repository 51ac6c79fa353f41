/*
 * Lays out and wires part of the settings form: value spinners with ranges and steps, the zone
 * chart, the copy controls and the signal-inversion checkboxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;
using System.ComponentModel;
using static MONITOR_PRIROVIA_DZ.Devices.map;
using MONITOR_PRIROVIA_DZ.Properties;

namespace MONITOR_PRIROVIA_DZ.UST
{
    public partial class frmUst : Form, IRequeryForm, IEditData
    {
        /// <summary>
        /// Only sets up existing control fields, so it must run after they are created.
        /// </summary>
        private void InitializeComponentPart2() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUst));

            valueUpDownOZ_TOPR.ValueChanged += new EventHandler(this.valueUpDownTOPR_ValueChanged);
            // 
            // labelOZ_TOPR
            // 
            this.labelOZ_TOPR.AutoSize = true;
            this.labelOZ_TOPR.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_TOPR.Name = "labelOZ_TOPR";
            this.labelOZ_TOPR.Size = new System.Drawing.Size(236, 13);
            this.labelOZ_TOPR.TabIndex = 1;
            this.labelOZ_TOPR.Text = "T опер. уск. от 0 до 60, с шагом 0,01 секунда";
            // 
            // pnOZ_TAVT
            // 
            this.pnOZ_TAVT.Controls.Add(this.valueUpDownOZ_TAVT);
            this.pnOZ_TAVT.Controls.Add(this.labelOZ_TAVT);
            this.pnOZ_TAVT.Location = new System.Drawing.Point(6, 220);
            this.pnOZ_TAVT.Name = "pnOZ_TAVT";
            this.pnOZ_TAVT.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_TAVT.TabIndex = 22;
            // 
            // valueUpDownOZ_TAVT
            // 
            this.valueUpDownOZ_TAVT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_TAVT.DecimalPlaces = 2;
            this.valueUpDownOZ_TAVT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownOZ_TAVT.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_TAVT.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_TAVT.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_TAVT.Name = "valueUpDownOZ_TAVT";
            this.valueUpDownOZ_TAVT.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_TAVT.TabIndex = 21;
            this.valueUpDownOZ_TAVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_TAVT.ThousandsSeparator = true;
            this.valueUpDownOZ_TAVT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_TAVT.ValueChanged += new System.EventHandler(this.valueUpDownTAVT_ValueChanged);
            // 
            // labelOZ_TAVT
            // 
            this.labelOZ_TAVT.AutoSize = true;
            this.labelOZ_TAVT.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_TAVT.Name = "labelOZ_TAVT";
            this.labelOZ_TAVT.Size = new System.Drawing.Size(223, 13);
            this.labelOZ_TAVT.TabIndex = 1;
            this.labelOZ_TAVT.Text = "T авт. уск. от 0 до 1, с шагом 0,01 секунда";
            // 
            // pnOZ_TSRB
            // 
            this.pnOZ_TSRB.Controls.Add(this.valueUpDownOZ_TSRB);
            this.pnOZ_TSRB.Controls.Add(this.labelOZ_TSRB);
            this.pnOZ_TSRB.Location = new System.Drawing.Point(6, 162);
            this.pnOZ_TSRB.Name = "pnOZ_TSRB";
            this.pnOZ_TSRB.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_TSRB.TabIndex = 22;
            // 
            // valueUpDownOZ_TSRB
            // 
            this.valueUpDownOZ_TSRB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_TSRB.DecimalPlaces = 2;
            this.valueUpDownOZ_TSRB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownOZ_TSRB.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_TSRB.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_TSRB.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.valueUpDownOZ_TSRB.Name = "valueUpDownOZ_TSRB";
            this.valueUpDownOZ_TSRB.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_TSRB.TabIndex = 21;
            this.valueUpDownOZ_TSRB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_TSRB.ThousandsSeparator = true;
            this.valueUpDownOZ_TSRB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_TSRB.ValueChanged += new System.EventHandler(this.valueUpDownTSRB_ValueChanged);
            // 
            // labelOZ_TSRB
            // 
            this.labelOZ_TSRB.AutoSize = true;
            this.labelOZ_TSRB.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_TSRB.Name = "labelOZ_TSRB";
            this.labelOZ_TSRB.Size = new System.Drawing.Size(213, 13);
            this.labelOZ_TSRB.TabIndex = 1;
            this.labelOZ_TSRB.Text = "T сраб. от 0 до 60, с шагом 0,01 секунда";
            // 
            // pnOZ_FMCH
            // 
            this.pnOZ_FMCH.Controls.Add(this.valueUpDownOZ_FMCH);
            this.pnOZ_FMCH.Controls.Add(this.labelOZ_FMCH);
            this.pnOZ_FMCH.Location = new System.Drawing.Point(6, 104);
            this.pnOZ_FMCH.Name = "pnOZ_FMCH";
            this.pnOZ_FMCH.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_FMCH.TabIndex = 22;
            // 
            // valueUpDownOZ_FMCH
            // 
            this.valueUpDownOZ_FMCH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_FMCH.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_FMCH.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_FMCH.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.valueUpDownOZ_FMCH.Name = "valueUpDownOZ_FMCH";
            this.valueUpDownOZ_FMCH.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_FMCH.TabIndex = 21;
            this.valueUpDownOZ_FMCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_FMCH.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_FMCH.ValueChanged += new System.EventHandler(this.valueUpDownFMCH_ValueChanged);
            // 
            // labelOZ_FMCH
            // 
            this.labelOZ_FMCH.AutoSize = true;
            this.labelOZ_FMCH.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_FMCH.Name = "labelOZ_FMCH";
            this.labelOZ_FMCH.Size = new System.Drawing.Size(236, 13);
            this.labelOZ_FMCH.TabIndex = 1;
            this.labelOZ_FMCH.Text = "Угол Фм.ч. от 0° дo 359°, с шагом 1° (градус)";
            // 
            // pnOZ_OZ_ZN
            // 
            this.pnOZ_OZ_ZN.Controls.Add(this.valueUpDownOZ_ZN);
            this.pnOZ_OZ_ZN.Controls.Add(this.labelOZ_ZN);
            this.pnOZ_OZ_ZN.Location = new System.Drawing.Point(6, 423);
            this.pnOZ_OZ_ZN.Name = "pnOZ_OZ_ZN";
            this.pnOZ_OZ_ZN.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_OZ_ZN.TabIndex = 22;
            // 
            // valueUpDownOZ_ZN
            // 
            this.valueUpDownOZ_ZN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_ZN.DecimalPlaces = 1;
            this.valueUpDownOZ_ZN.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownOZ_ZN.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_ZN.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_ZN.Name = "valueUpDownOZ_ZN";
            this.valueUpDownOZ_ZN.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_ZN.TabIndex = 21;
            this.valueUpDownOZ_ZN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_ZN.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_ZN.ValueChanged += new System.EventHandler(this.valueUpDownOZ_ZN_ValueChanged);
            // 
            // labelOZ_ZN
            // 
            this.labelOZ_ZN.AutoSize = true;
            this.labelOZ_ZN.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_ZN.Name = "labelOZ_ZN";
            this.labelOZ_ZN.Size = new System.Drawing.Size(171, 13);
            this.labelOZ_ZN.TabIndex = 1;
            this.labelOZ_ZN.Text = "Zн от х,хх до ууу, с шагом z,z Ом";
            // 
            // pnOZ_RPR
            // 
            this.pnOZ_RPR.Controls.Add(this.valueUpDownOZ_RPR);
            this.pnOZ_RPR.Controls.Add(this.labelOZ_RPR);
            this.pnOZ_RPR.Location = new System.Drawing.Point(6, 569);
            this.pnOZ_RPR.Name = "pnOZ_RPR";
            this.pnOZ_RPR.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_RPR.TabIndex = 22;
            // 
            // valueUpDownOZ_RPR
            // 
            this.valueUpDownOZ_RPR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_RPR.DecimalPlaces = 1;
            this.valueUpDownOZ_RPR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownOZ_RPR.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_RPR.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_RPR.Name = "valueUpDownOZ_RPR";
            this.valueUpDownOZ_RPR.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_RPR.TabIndex = 21;
            this.valueUpDownOZ_RPR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_RPR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_RPR.ValueChanged += new System.EventHandler(this.valueUpDownRPR_ValueChanged);
            // 
            // labelOZ_RPR
            // 
            this.labelOZ_RPR.AutoSize = true;
            this.labelOZ_RPR.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_RPR.Name = "labelOZ_RPR";
            this.labelOZ_RPR.Size = new System.Drawing.Size(173, 13);
            this.labelOZ_RPR.TabIndex = 1;
            this.labelOZ_RPR.Text = "Rпр от х,х до ууу, с шагом z,z Ом";
            // 
            // pnOZ_XYVP
            // 
            this.pnOZ_XYVP.Controls.Add(this.valueUpDownOZ_XYVP);
            this.pnOZ_XYVP.Controls.Add(this.labelOZ_XYVP);
            this.pnOZ_XYVP.Location = new System.Drawing.Point(6, 540);
            this.pnOZ_XYVP.Name = "pnOZ_XYVP";
            this.pnOZ_XYVP.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_XYVP.TabIndex = 22;
            // 
            // valueUpDownOZ_XYVP
            // 
            this.valueUpDownOZ_XYVP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_XYVP.DecimalPlaces = 1;
            this.valueUpDownOZ_XYVP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownOZ_XYVP.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_XYVP.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_XYVP.Name = "valueUpDownOZ_XYVP";
            this.valueUpDownOZ_XYVP.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_XYVP.TabIndex = 21;
            this.valueUpDownOZ_XYVP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_XYVP.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_XYVP.ValueChanged += new System.EventHandler(this.valueUpDownXYVP_ValueChanged);
            // 
            // labelOZ_XYVP
            // 
            this.labelOZ_XYVP.AutoSize = true;
            this.labelOZ_XYVP.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_XYVP.Name = "labelOZ_XYVP";
            this.labelOZ_XYVP.Size = new System.Drawing.Size(165, 13);
            this.labelOZ_XYVP.TabIndex = 1;
            this.labelOZ_XYVP.Text = "Ху от х,х до ууу, с шагом z,z Ом";
            // 
            // pnOZ_ZSRB
            // 
            this.pnOZ_ZSRB.Controls.Add(this.valueUpDownOZ_ZSRB);
            this.pnOZ_ZSRB.Controls.Add(this.labelOZ_ZSRB);
            this.pnOZ_ZSRB.Location = new System.Drawing.Point(6, 365);
            this.pnOZ_ZSRB.Name = "pnOZ_ZSRB";
            this.pnOZ_ZSRB.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_ZSRB.TabIndex = 22;
            // 
            // valueUpDownOZ_ZSRB
            // 
            this.valueUpDownOZ_ZSRB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_ZSRB.DecimalPlaces = 2;
            this.valueUpDownOZ_ZSRB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownOZ_ZSRB.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_ZSRB.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_ZSRB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownOZ_ZSRB.Name = "valueUpDownOZ_ZSRB";
            this.valueUpDownOZ_ZSRB.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_ZSRB.TabIndex = 21;
            this.valueUpDownOZ_ZSRB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_ZSRB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_ZSRB.ValueChanged += new System.EventHandler(this.valueUpDownZSRB_ValueChanged);
            // 
            // labelOZ_ZSRB
            // 
            this.labelOZ_ZSRB.AutoSize = true;
            this.labelOZ_ZSRB.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_ZSRB.Name = "labelOZ_ZSRB";
            this.labelOZ_ZSRB.Size = new System.Drawing.Size(202, 13);
            this.labelOZ_ZSRB.TabIndex = 1;
            this.labelOZ_ZSRB.Text = "Z сраб от х,хх до ууу, с шагом z,zzz Ом";
            // 
            // pnOZ_ISRB
            // 
            this.pnOZ_ISRB.Controls.Add(this.valueUpDownOZ_ISRB);
            this.pnOZ_ISRB.Controls.Add(this.labelOZ_ISRB);
            this.pnOZ_ISRB.Location = new System.Drawing.Point(6, 46);
            this.pnOZ_ISRB.Name = "pnOZ_ISRB";
            this.pnOZ_ISRB.Size = new System.Drawing.Size(326, 26);
            this.pnOZ_ISRB.TabIndex = 22;
            // 
            // valueUpDownOZ_ISRB
            // 
            this.valueUpDownOZ_ISRB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valueUpDownOZ_ISRB.DecimalPlaces = 2;
            this.valueUpDownOZ_ISRB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownOZ_ISRB.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownOZ_ISRB.Location = new System.Drawing.Point(250, 3);
            this.valueUpDownOZ_ISRB.Name = "valueUpDownOZ_ISRB";
            this.valueUpDownOZ_ISRB.Size = new System.Drawing.Size(73, 20);
            this.valueUpDownOZ_ISRB.TabIndex = 21;
            this.valueUpDownOZ_ISRB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOZ_ISRB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownOZ_ISRB.ValueChanged += new System.EventHandler(this.valueUpDownISRB_ValueChanged);
            // 
            // labelOZ_ISRB
            // 
            this.labelOZ_ISRB.AutoSize = true;
            this.labelOZ_ISRB.Location = new System.Drawing.Point(3, 5);
            this.labelOZ_ISRB.Name = "labelOZ_ISRB";
            this.labelOZ_ISRB.Size = new System.Drawing.Size(189, 13);
            this.labelOZ_ISRB.TabIndex = 1;
            this.labelOZ_ISRB.Text = "I сраб от х,хх до ууу, с шагом z,zzz А";
            // 
            // lb15
            // 
            this.lb15.AutoSize = true;
            this.lb15.Location = new System.Drawing.Point(338, 438);
            this.lb15.Name = "lb15";
            this.lb15.Size = new System.Drawing.Size(19, 13);
            this.lb15.TabIndex = 1;
            this.lb15.Text = "15";
            this.lb15.Visible = false;
            // 
            // lb14
            // 
            this.lb14.AutoSize = true;
            this.lb14.Location = new System.Drawing.Point(338, 410);
            this.lb14.Name = "lb14";
            this.lb14.Size = new System.Drawing.Size(19, 13);
            this.lb14.TabIndex = 1;
            this.lb14.Text = "14";
            this.lb14.Visible = false;
            // 
            // lbOZ_13
            // 
            this.lbOZ_13.AutoSize = true;
            this.lbOZ_13.Location = new System.Drawing.Point(337, 382);
            this.lbOZ_13.Name = "lbOZ_13";
            this.lbOZ_13.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_13.TabIndex = 1;
            this.lbOZ_13.Text = "13";
            this.lbOZ_13.Visible = false;
            // 
            // lbOZ_12
            // 
            this.lbOZ_12.AutoSize = true;
            this.lbOZ_12.Location = new System.Drawing.Point(338, 354);
            this.lbOZ_12.Name = "lbOZ_12";
            this.lbOZ_12.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_12.TabIndex = 1;
            this.lbOZ_12.Text = "12";
            this.lbOZ_12.Visible = false;
            // 
            // lbOZ_11
            // 
            this.lbOZ_11.AutoSize = true;
            this.lbOZ_11.Location = new System.Drawing.Point(338, 326);
            this.lbOZ_11.Name = "lbOZ_11";
            this.lbOZ_11.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_11.TabIndex = 1;
            this.lbOZ_11.Text = "11";
            this.lbOZ_11.Visible = false;
            // 
            // lbOZ_10
            // 
            this.lbOZ_10.AutoSize = true;
            this.lbOZ_10.Location = new System.Drawing.Point(338, 298);
            this.lbOZ_10.Name = "lbOZ_10";
            this.lbOZ_10.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_10.TabIndex = 1;
            this.lbOZ_10.Text = "10";
            this.lbOZ_10.Visible = false;
            // 
            // lbOZ_09
            // 
            this.lbOZ_09.AutoSize = true;
            this.lbOZ_09.Location = new System.Drawing.Point(338, 270);
            this.lbOZ_09.Name = "lbOZ_09";
            this.lbOZ_09.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_09.TabIndex = 1;
            this.lbOZ_09.Text = "09";
            this.lbOZ_09.Visible = false;
            // 
            // lbOZ_08
            // 
            this.lbOZ_08.AutoSize = true;
            this.lbOZ_08.Location = new System.Drawing.Point(338, 242);
            this.lbOZ_08.Name = "lbOZ_08";
            this.lbOZ_08.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_08.TabIndex = 1;
            this.lbOZ_08.Text = "08";
            this.lbOZ_08.Visible = false;
            // 
            // lbOZ_07
            // 
            this.lbOZ_07.AutoSize = true;
            this.lbOZ_07.Location = new System.Drawing.Point(338, 214);
            this.lbOZ_07.Name = "lbOZ_07";
            this.lbOZ_07.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_07.TabIndex = 1;
            this.lbOZ_07.Text = "07";
            this.lbOZ_07.Visible = false;
            // 
            // lbOZ_06
            // 
            this.lbOZ_06.AutoSize = true;
            this.lbOZ_06.Location = new System.Drawing.Point(338, 186);
            this.lbOZ_06.Name = "lbOZ_06";
            this.lbOZ_06.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_06.TabIndex = 1;
            this.lbOZ_06.Text = "06";
            this.lbOZ_06.Visible = false;
            // 
            // lbOZ_05
            // 
            this.lbOZ_05.AutoSize = true;
            this.lbOZ_05.Location = new System.Drawing.Point(338, 158);
            this.lbOZ_05.Name = "lbOZ_05";
            this.lbOZ_05.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_05.TabIndex = 1;
            this.lbOZ_05.Text = "05";
            this.lbOZ_05.Visible = false;
            // 
            // lbOZ_04
            // 
            this.lbOZ_04.AutoSize = true;
            this.lbOZ_04.Location = new System.Drawing.Point(338, 130);
            this.lbOZ_04.Name = "lbOZ_04";
            this.lbOZ_04.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_04.TabIndex = 1;
            this.lbOZ_04.Text = "04";
            this.lbOZ_04.Visible = false;
            // 
            // lbOZ_03
            // 
            this.lbOZ_03.AutoSize = true;
            this.lbOZ_03.Location = new System.Drawing.Point(338, 102);
            this.lbOZ_03.Name = "lbOZ_03";
            this.lbOZ_03.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_03.TabIndex = 1;
            this.lbOZ_03.Text = "03";
            this.lbOZ_03.Visible = false;
            // 
            // lbOZ_02
            // 
            this.lbOZ_02.AutoSize = true;
            this.lbOZ_02.Location = new System.Drawing.Point(338, 74);
            this.lbOZ_02.Name = "lbOZ_02";
            this.lbOZ_02.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_02.TabIndex = 1;
            this.lbOZ_02.Text = "02";
            this.lbOZ_02.Visible = false;
            // 
            // lbOZ_01
            // 
            this.lbOZ_01.AutoSize = true;
            this.lbOZ_01.Location = new System.Drawing.Point(338, 46);
            this.lbOZ_01.Name = "lbOZ_01";
            this.lbOZ_01.Size = new System.Drawing.Size(19, 13);
            this.lbOZ_01.TabIndex = 1;
            this.lbOZ_01.Text = "01";
            this.lbOZ_01.Visible = false;
            // 
            // labelTDEF
            // 
            this.labelTDEF.AutoSize = true;
            this.labelTDEF.Location = new System.Drawing.Point(9, 22);
            this.labelTDEF.Name = "labelTDEF";
            this.labelTDEF.Size = new System.Drawing.Size(43, 13);
            this.labelTDEF.TabIndex = 1;
            this.labelTDEF.Text = "Работа";
            // 
            // comboBoxOZ_TDEF
            // 
            this.comboBoxOZ_TDEF.DisplayMember = "txt";
            this.comboBoxOZ_TDEF.Enabled = false;
            this.comboBoxOZ_TDEF.FormatString = "00";
            this.comboBoxOZ_TDEF.FormattingEnabled = true;
            this.comboBoxOZ_TDEF.Location = new System.Drawing.Point(212, 19);
            this.comboBoxOZ_TDEF.Name = "comboBoxOZ_TDEF";
            this.comboBoxOZ_TDEF.Size = new System.Drawing.Size(117, 21);
            this.comboBoxOZ_TDEF.TabIndex = 0;
            this.comboBoxOZ_TDEF.ValueMember = "b";
            this.comboBoxOZ_TDEF.SelectedIndexChanged += new System.EventHandler(this.comboBoxTDEF_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Зона";
            // 
            // checkBoxZOff
            // 
            this.checkBoxZOff.AutoSize = true;
            this.checkBoxZOff.Checked = true;
            this.checkBoxZOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZOff.Location = new System.Drawing.Point(170, 256);
            this.checkBoxZOff.Name = "checkBoxZOff";
            this.checkBoxZOff.Size = new System.Drawing.Size(73, 17);
            this.checkBoxZOff.TabIndex = 24;
            this.checkBoxZOff.Text = "возврата";
            this.checkBoxZOff.UseVisualStyleBackColor = true;
            this.checkBoxZOff.CheckedChanged += new System.EventHandler(this.checkBoxZ_CheckedChanged);
            // 
            // checkBoxZOn
            // 
            this.checkBoxZOn.AutoSize = true;
            this.checkBoxZOn.Checked = true;
            this.checkBoxZOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZOn.Location = new System.Drawing.Point(65, 256);
            this.checkBoxZOn.Name = "checkBoxZOn";
            this.checkBoxZOn.Size = new System.Drawing.Size(99, 17);
            this.checkBoxZOn.TabIndex = 24;
            this.checkBoxZOn.Text = "срабатывения";
            this.checkBoxZOn.UseVisualStyleBackColor = true;
            this.checkBoxZOn.CheckedChanged += new System.EventHandler(this.checkBoxZ_CheckedChanged);
            // 
            // gPanelChart
            // 
            this.gPanelChart.Location = new System.Drawing.Point(5, 11);
            this.gPanelChart.Name = "gPanelChart";
            this.gPanelChart.Size = new System.Drawing.Size(239, 239);
            this.gPanelChart.TabIndex = 23;
            this.gPanelChart.Paint += new System.Windows.Forms.PaintEventHandler(this.gPanelChart_Paint);
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.Enabled = false;
            this.buttonCopyTo.ImageKey = "Copy.ico";
            this.buttonCopyTo.ImageList = this.imageList;
            this.buttonCopyTo.Location = new System.Drawing.Point(472, 25);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(106, 25);
            this.buttonCopyTo.TabIndex = 18;
            this.buttonCopyTo.Text = "Cкопировать";
            this.buttonCopyTo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.buttonCopyTo_Click);
            // 
            // groupBoxCopyTo
            // 
            this.groupBoxCopyTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxCopyTo.Controls.Add(this.labelCopyTo);
            this.groupBoxCopyTo.Controls.Add(this.labelCopyTo1);
            this.groupBoxCopyTo.Controls.Add(this.comboBoxCopyToGr);
            this.groupBoxCopyTo.Controls.Add(this.comboBoxCopyToSt);
            this.groupBoxCopyTo.Controls.Add(this.radioButtonSt);
            this.groupBoxCopyTo.Controls.Add(this.radioButtonAll);
            this.groupBoxCopyTo.Controls.Add(this.buttonCopyTo);
            this.groupBoxCopyTo.Location = new System.Drawing.Point(12, 512);
            this.groupBoxCopyTo.Name = "groupBoxCopyTo";
            this.groupBoxCopyTo.Size = new System.Drawing.Size(591, 67);
            this.groupBoxCopyTo.TabIndex = 19;
            this.groupBoxCopyTo.TabStop = false;
            this.groupBoxCopyTo.Text = "Копировать настройки";
            // 
            // labelCopyTo
            // 
            this.labelCopyTo.AutoSize = true;
            this.labelCopyTo.Location = new System.Drawing.Point(173, 31);
            this.labelCopyTo.Name = "labelCopyTo";
            this.labelCopyTo.Size = new System.Drawing.Size(49, 13);
            this.labelCopyTo.TabIndex = 24;
            this.labelCopyTo.Text = "в группу";
            // 
            // labelCopyTo1
            // 
            this.labelCopyTo1.AutoSize = true;
            this.labelCopyTo1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingZ, "txt", true));
            this.labelCopyTo1.Location = new System.Drawing.Point(281, 31);
            this.labelCopyTo1.Name = "labelCopyTo1";
            this.labelCopyTo1.Size = new System.Drawing.Size(64, 13);
            this.labelCopyTo1.TabIndex = 23;
            this.labelCopyTo1.Text = "АЧР/ЧАПВ";
            // 
            // comboBoxCopyToGr
            // 
            this.comboBoxCopyToGr.DataSource = this.bindingSourceGr;
            this.comboBoxCopyToGr.DisplayMember = "txt";
            this.comboBoxCopyToGr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCopyToGr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxCopyToGr.FormattingEnabled = true;
            this.comboBoxCopyToGr.Location = new System.Drawing.Point(228, 28);
            this.comboBoxCopyToGr.Name = "comboBoxCopyToGr";
            this.comboBoxCopyToGr.Size = new System.Drawing.Size(47, 21);
            this.comboBoxCopyToGr.TabIndex = 22;
            this.comboBoxCopyToGr.ValueMember = "item";
            this.comboBoxCopyToGr.SelectedIndexChanged += new System.EventHandler(this.comboBoxCopyToGr_SelectedIndexChanged);
            // 
            // bindingSourceGr
            // 
            this.bindingSourceGr.DataMember = "tblList";
            this.bindingSourceGr.DataSource = this.dsTemp;
            // 
            // comboBoxCopyToSt
            // 
            this.comboBoxCopyToSt.DataSource = this.bindingSourceStCopyTo;
            this.comboBoxCopyToSt.DisplayMember = "Text";
            this.comboBoxCopyToSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCopyToSt.FormattingEnabled = true;
            this.comboBoxCopyToSt.Location = new System.Drawing.Point(361, 28);
            this.comboBoxCopyToSt.Name = "comboBoxCopyToSt";
            this.comboBoxCopyToSt.Size = new System.Drawing.Size(105, 21);
            this.comboBoxCopyToSt.TabIndex = 21;
            this.comboBoxCopyToSt.ValueMember = "ID";
            // 
            // bindingSourceStCopyTo
            // 
            this.bindingSourceStCopyTo.DataSource = typeof(MONITOR_PRIROVIA_DZ.Devices.map.ItemMap);
            // 
            // radioButtonSt
            // 
            this.radioButtonSt.AutoSize = true;
            this.radioButtonSt.Location = new System.Drawing.Point(25, 42);
            this.radioButtonSt.Name = "radioButtonSt";
            this.radioButtonSt.Size = new System.Drawing.Size(93, 17);
            this.radioButtonSt.TabIndex = 20;
            this.radioButtonSt.Text = "Ступень 1 ОЗ";
            this.radioButtonSt.UseVisualStyleBackColor = true;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(25, 19);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(81, 17);
            this.radioButtonAll.TabIndex = 19;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "всю группу";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // bindingSourceWorkModeList
            // 
            this.bindingSourceWorkModeList.DataSource = typeof(MONITOR_PRIROVIA_DZ.Ex.listItem);
            // 
            // readerRomCopy
            // 
            this.readerRomCopy.Address = ((uint)(0u));
            this.readerRomCopy.Bytes = 0;
            this.readerRomCopy.currentMap = null;
            this.readerRomCopy.Dew = null;
            this.readerRomCopy.page = 0;
            this.readerRomCopy.ParentControl = this;
            // 
            // writerRomCopy
            // 
            this.writerRomCopy.currentMap = null;
            this.writerRomCopy.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRomCopy.Dew = null;
            this.writerRomCopy.page = 0;
            this.writerRomCopy.ParentControl = this;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.ImageKey = "Refresh.ico";
            this.buttonRefresh.ImageList = this.imageList;
            this.buttonRefresh.Location = new System.Drawing.Point(610, 10);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 20;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // groupBoxNazBL
            // 
            this.groupBoxNazBL.Controls.Add(this.labelNazBL);
            this.groupBoxNazBL.Location = new System.Drawing.Point(353, 41);
            this.groupBoxNazBL.Name = "groupBoxNazBL";
            this.groupBoxNazBL.Size = new System.Drawing.Size(250, 90);
            this.groupBoxNazBL.TabIndex = 26;
            this.groupBoxNazBL.TabStop = false;
            this.groupBoxNazBL.Text = "Блокировка по:";
            // 
            // labelNazBL
            // 
            this.labelNazBL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNazBL.Location = new System.Drawing.Point(3, 16);
            this.labelNazBL.Name = "labelNazBL";
            this.labelNazBL.Size = new System.Drawing.Size(244, 71);
            this.labelNazBL.TabIndex = 0;
            this.labelNazBL.Text = "-";
            // 
            // groupBoxNazUSK
            // 
            this.groupBoxNazUSK.Controls.Add(this.labelNazUSK);
            this.groupBoxNazUSK.Location = new System.Drawing.Point(353, 137);
            this.groupBoxNazUSK.Name = "groupBoxNazUSK";
            this.groupBoxNazUSK.Size = new System.Drawing.Size(250, 90);
            this.groupBoxNazUSK.TabIndex = 26;
            this.groupBoxNazUSK.TabStop = false;
            this.groupBoxNazUSK.Text = "Оперативное ускорение по:";
            // 
            // labelNazUSK
            // 
            this.labelNazUSK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNazUSK.Location = new System.Drawing.Point(3, 16);
            this.labelNazUSK.Name = "labelNazUSK";
            this.labelNazUSK.Size = new System.Drawing.Size(244, 71);
            this.labelNazUSK.TabIndex = 0;
            this.labelNazUSK.Text = "-";
            // 
            // groupBoxCapt
            // 
            this.groupBoxCapt.Controls.Add(this.checkBoxZOff);
            this.groupBoxCapt.Controls.Add(this.checkBoxZOn);
            this.groupBoxCapt.Controls.Add(this.gPanelChart);
            this.groupBoxCapt.Controls.Add(this.label1);
            this.groupBoxCapt.Location = new System.Drawing.Point(353, 233);
            this.groupBoxCapt.Name = "groupBoxCapt";
            this.groupBoxCapt.Size = new System.Drawing.Size(249, 275);
            this.groupBoxCapt.TabIndex = 27;
            this.groupBoxCapt.TabStop = false;
            // 
            // dsMemoryDIRL
            // 
            this.dsMemoryDIRL.DataSetName = "dsMemory";
            this.dsMemoryDIRL.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBoxDF
            // 
            this.groupBoxDF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxDF.BackgroundImage")));
            this.groupBoxDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel1);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel16);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel15);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel14);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel13);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel12);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel11);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel10);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel9);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel8);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel7);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel6);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel5);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel4);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel3);
            this.groupBoxDF.Controls.Add(this.autoVisiblePanel2);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS16);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS14);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS8);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS4);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS12);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS10);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS6);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS15);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS2);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS13);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS7);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS11);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS3);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS9);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS5);
            this.groupBoxDF.Controls.Add(this.prmComboBoxVS1);
            this.groupBoxDF.Controls.Add(this.valueUpDownTSRB);
            this.groupBoxDF.Controls.Add(this.label20);
            this.groupBoxDF.Controls.Add(this.prmOnOffBoxBR1_ANOR);
            this.groupBoxDF.Controls.Add(this.label16);
            this.groupBoxDF.Controls.Add(this.label12);
            this.groupBoxDF.Controls.Add(this.label8);
            this.groupBoxDF.Controls.Add(this.label19);
            this.groupBoxDF.Controls.Add(this.label2);
            this.groupBoxDF.Controls.Add(this.label4);
            this.groupBoxDF.Controls.Add(this.label15);
            this.groupBoxDF.Controls.Add(this.label11);
            this.groupBoxDF.Controls.Add(this.label18);
            this.groupBoxDF.Controls.Add(this.label6);
            this.groupBoxDF.Controls.Add(this.label14);
            this.groupBoxDF.Controls.Add(this.label10);
            this.groupBoxDF.Controls.Add(this.label7);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS16);
            this.groupBoxDF.Controls.Add(this.labelLO);
            this.groupBoxDF.Controls.Add(this.label3);
            this.groupBoxDF.Controls.Add(this.label58);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS14);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS08);
            this.groupBoxDF.Controls.Add(this.label17);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS04);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS12);
            this.groupBoxDF.Controls.Add(this.label13);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS10);
            this.groupBoxDF.Controls.Add(this.label9);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS15);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS06);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS13);
            this.groupBoxDF.Controls.Add(this.label5);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS07);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS11);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS02);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR3_VS09);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS03);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS05);
            this.groupBoxDF.Controls.Add(this.labelDF_Z);
            this.groupBoxDF.Controls.Add(this.labelDF_KL);
            this.groupBoxDF.Controls.Add(this.labelDF_DIs);
            this.groupBoxDF.Controls.Add(this.label59);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR2_VS01);
            this.groupBoxDF.Controls.Add(this.prmCheckBoxBR1_VKL);
            this.groupBoxDF.Location = new System.Drawing.Point(12, 41);
            this.groupBoxDF.Name = "groupBoxDF";
            this.groupBoxDF.Size = new System.Drawing.Size(591, 468);
            this.groupBoxDF.TabIndex = 28;
            this.groupBoxDF.TabStop = false;
            this.groupBoxDF.Text = "Д.ф.";
            // 
            // autoVisiblePanel1
            // 
            this.autoVisiblePanel1.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel1.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel1.ControlCheckBox = this.prmCheckBoxBR2_VS01;
            this.autoVisiblePanel1.Location = new System.Drawing.Point(258, 40);
            this.autoVisiblePanel1.Name = "autoVisiblePanel1";
            this.autoVisiblePanel1.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel1.TabIndex = 6;
            this.autoVisiblePanel1.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS01
            // 
            this.prmCheckBoxBR2_VS01.AutoSize = true;
            this.prmCheckBoxBR2_VS01.Location = new System.Drawing.Point(213, 39);
            this.prmCheckBoxBR2_VS01.Name = "prmCheckBoxBR2_VS01";
            this.prmCheckBoxBR2_VS01.PrmName = "BR2";
            this.prmCheckBoxBR2_VS01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR2_VS01.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR2_VS01.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR2_VS01, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR2_VS01.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR2_VS01.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel16
            // 
            this.autoVisiblePanel16.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel16.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel16.ControlCheckBox = this.prmCheckBoxBR3_VS16;
            this.autoVisiblePanel16.Location = new System.Drawing.Point(258, 445);
            this.autoVisiblePanel16.Name = "autoVisiblePanel16";
            this.autoVisiblePanel16.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel16.TabIndex = 6;
            this.autoVisiblePanel16.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS16
            // 
            this.prmCheckBoxBR3_VS16.AutoSize = true;
            this.prmCheckBoxBR3_VS16.BitNumber = 7;
            this.prmCheckBoxBR3_VS16.Location = new System.Drawing.Point(213, 444);
            this.prmCheckBoxBR3_VS16.Name = "prmCheckBoxBR3_VS16";
            this.prmCheckBoxBR3_VS16.PrmName = "BR3";
            this.prmCheckBoxBR3_VS16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS16.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS16.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS16, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS16.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS16.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel15
            // 
            this.autoVisiblePanel15.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel15.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel15.ControlCheckBox = this.prmCheckBoxBR3_VS15;
            this.autoVisiblePanel15.Location = new System.Drawing.Point(258, 418);
            this.autoVisiblePanel15.Name = "autoVisiblePanel15";
            this.autoVisiblePanel15.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel15.TabIndex = 6;
            this.autoVisiblePanel15.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS15
            // 
            this.prmCheckBoxBR3_VS15.AutoSize = true;
            this.prmCheckBoxBR3_VS15.BitNumber = 6;
            this.prmCheckBoxBR3_VS15.Location = new System.Drawing.Point(213, 417);
            this.prmCheckBoxBR3_VS15.Name = "prmCheckBoxBR3_VS15";
            this.prmCheckBoxBR3_VS15.PrmName = "BR3";
            this.prmCheckBoxBR3_VS15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS15.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS15.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS15, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS15.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS15.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel14
            // 
            this.autoVisiblePanel14.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel14.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel14.ControlCheckBox = this.prmCheckBoxBR3_VS14;
            this.autoVisiblePanel14.Location = new System.Drawing.Point(258, 391);
            this.autoVisiblePanel14.Name = "autoVisiblePanel14";
            this.autoVisiblePanel14.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel14.TabIndex = 6;
            this.autoVisiblePanel14.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS14
            // 
            this.prmCheckBoxBR3_VS14.AutoSize = true;
            this.prmCheckBoxBR3_VS14.BitNumber = 5;
            this.prmCheckBoxBR3_VS14.Location = new System.Drawing.Point(213, 390);
            this.prmCheckBoxBR3_VS14.Name = "prmCheckBoxBR3_VS14";
            this.prmCheckBoxBR3_VS14.PrmName = "BR3";
            this.prmCheckBoxBR3_VS14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS14.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS14.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS14, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS14.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS14.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel13
            // 
            this.autoVisiblePanel13.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel13.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel13.ControlCheckBox = this.prmCheckBoxBR3_VS13;
            this.autoVisiblePanel13.Location = new System.Drawing.Point(258, 364);
            this.autoVisiblePanel13.Name = "autoVisiblePanel13";
            this.autoVisiblePanel13.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel13.TabIndex = 6;
            this.autoVisiblePanel13.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS13
            // 
            this.prmCheckBoxBR3_VS13.AutoSize = true;
            this.prmCheckBoxBR3_VS13.BitNumber = 4;
            this.prmCheckBoxBR3_VS13.Location = new System.Drawing.Point(213, 363);
            this.prmCheckBoxBR3_VS13.Name = "prmCheckBoxBR3_VS13";
            this.prmCheckBoxBR3_VS13.PrmName = "BR3";
            this.prmCheckBoxBR3_VS13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS13.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS13.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS13, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS13.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS13.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel12
            // 
            this.autoVisiblePanel12.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel12.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel12.ControlCheckBox = this.prmCheckBoxBR3_VS12;
            this.autoVisiblePanel12.Location = new System.Drawing.Point(258, 337);
            this.autoVisiblePanel12.Name = "autoVisiblePanel12";
            this.autoVisiblePanel12.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel12.TabIndex = 6;
            this.autoVisiblePanel12.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS12
            // 
            this.prmCheckBoxBR3_VS12.AutoSize = true;
            this.prmCheckBoxBR3_VS12.BitNumber = 3;
            this.prmCheckBoxBR3_VS12.Location = new System.Drawing.Point(213, 335);
            this.prmCheckBoxBR3_VS12.Name = "prmCheckBoxBR3_VS12";
            this.prmCheckBoxBR3_VS12.PrmName = "BR3";
            this.prmCheckBoxBR3_VS12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS12.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS12.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS12, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS12.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS12.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel11
            // 
            this.autoVisiblePanel11.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel11.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel11.ControlCheckBox = this.prmCheckBoxBR3_VS11;
            this.autoVisiblePanel11.Location = new System.Drawing.Point(258, 310);
            this.autoVisiblePanel11.Name = "autoVisiblePanel11";
            this.autoVisiblePanel11.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel11.TabIndex = 6;
            this.autoVisiblePanel11.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS11
            // 
            this.prmCheckBoxBR3_VS11.AutoSize = true;
            this.prmCheckBoxBR3_VS11.BitNumber = 2;
            this.prmCheckBoxBR3_VS11.Location = new System.Drawing.Point(213, 308);
            this.prmCheckBoxBR3_VS11.Name = "prmCheckBoxBR3_VS11";
            this.prmCheckBoxBR3_VS11.PrmName = "BR3";
            this.prmCheckBoxBR3_VS11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS11.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS11.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS11, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS11.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS11.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel10
            // 
            this.autoVisiblePanel10.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel10.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel10.ControlCheckBox = this.prmCheckBoxBR3_VS10;
            this.autoVisiblePanel10.Location = new System.Drawing.Point(258, 283);
            this.autoVisiblePanel10.Name = "autoVisiblePanel10";
            this.autoVisiblePanel10.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel10.TabIndex = 6;
            this.autoVisiblePanel10.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS10
            // 
            this.prmCheckBoxBR3_VS10.AutoSize = true;
            this.prmCheckBoxBR3_VS10.BitNumber = 1;
            this.prmCheckBoxBR3_VS10.Location = new System.Drawing.Point(213, 282);
            this.prmCheckBoxBR3_VS10.Name = "prmCheckBoxBR3_VS10";
            this.prmCheckBoxBR3_VS10.PrmName = "BR3";
            this.prmCheckBoxBR3_VS10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS10.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS10.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS10, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS10.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS10.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel9
            // 
            this.autoVisiblePanel9.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel9.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel9.ControlCheckBox = this.prmCheckBoxBR3_VS09;
            this.autoVisiblePanel9.Location = new System.Drawing.Point(258, 256);
            this.autoVisiblePanel9.Name = "autoVisiblePanel9";
            this.autoVisiblePanel9.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel9.TabIndex = 6;
            this.autoVisiblePanel9.VisibleLevel = true;
            // 
            // prmCheckBoxBR3_VS09
            // 
            this.prmCheckBoxBR3_VS09.AutoSize = true;
            this.prmCheckBoxBR3_VS09.Location = new System.Drawing.Point(213, 255);
            this.prmCheckBoxBR3_VS09.Name = "prmCheckBoxBR3_VS09";
            this.prmCheckBoxBR3_VS09.PrmName = "BR3";
            this.prmCheckBoxBR3_VS09.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR3_VS09.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR3_VS09.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR3_VS09, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR3_VS09.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR3_VS09.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel8
            // 
            this.autoVisiblePanel8.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel8.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel8.ControlCheckBox = this.prmCheckBoxBR2_VS08;
            this.autoVisiblePanel8.Location = new System.Drawing.Point(258, 229);
            this.autoVisiblePanel8.Name = "autoVisiblePanel8";
            this.autoVisiblePanel8.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel8.TabIndex = 6;
            this.autoVisiblePanel8.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS08
            // 
            this.prmCheckBoxBR2_VS08.AutoSize = true;
            this.prmCheckBoxBR2_VS08.BitNumber = 7;
            this.prmCheckBoxBR2_VS08.Location = new System.Drawing.Point(213, 228);
            this.prmCheckBoxBR2_VS08.Name = "prmCheckBoxBR2_VS08";
            this.prmCheckBoxBR2_VS08.PrmName = "BR2";
            this.prmCheckBoxBR2_VS08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR2_VS08.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR2_VS08.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR2_VS08, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR2_VS08.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR2_VS08.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel7
            // 
            this.autoVisiblePanel7.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel7.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel7.ControlCheckBox = this.prmCheckBoxBR2_VS07;
            this.autoVisiblePanel7.Location = new System.Drawing.Point(258, 203);
            this.autoVisiblePanel7.Name = "autoVisiblePanel7";
            this.autoVisiblePanel7.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel7.TabIndex = 6;
            this.autoVisiblePanel7.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS07
            // 
            this.prmCheckBoxBR2_VS07.AutoSize = true;
            this.prmCheckBoxBR2_VS07.BitNumber = 6;
            this.prmCheckBoxBR2_VS07.Location = new System.Drawing.Point(213, 200);
            this.prmCheckBoxBR2_VS07.Name = "prmCheckBoxBR2_VS07";
            this.prmCheckBoxBR2_VS07.PrmName = "BR2";
            this.prmCheckBoxBR2_VS07.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR2_VS07.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR2_VS07.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR2_VS07, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR2_VS07.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR2_VS07.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel6
            // 
            this.autoVisiblePanel6.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel6.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel6.ControlCheckBox = this.prmCheckBoxBR2_VS06;
            this.autoVisiblePanel6.Location = new System.Drawing.Point(258, 175);
            this.autoVisiblePanel6.Name = "autoVisiblePanel6";
            this.autoVisiblePanel6.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel6.TabIndex = 6;
            this.autoVisiblePanel6.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS06
            // 
            this.prmCheckBoxBR2_VS06.AutoSize = true;
            this.prmCheckBoxBR2_VS06.BitNumber = 5;
            this.prmCheckBoxBR2_VS06.Location = new System.Drawing.Point(213, 174);
            this.prmCheckBoxBR2_VS06.Name = "prmCheckBoxBR2_VS06";
            this.prmCheckBoxBR2_VS06.PrmName = "BR2";
            this.prmCheckBoxBR2_VS06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR2_VS06.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR2_VS06.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR2_VS06, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR2_VS06.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR2_VS06.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel5
            // 
            this.autoVisiblePanel5.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel5.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel5.ControlCheckBox = this.prmCheckBoxBR2_VS05;
            this.autoVisiblePanel5.Location = new System.Drawing.Point(258, 148);
            this.autoVisiblePanel5.Name = "autoVisiblePanel5";
            this.autoVisiblePanel5.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel5.TabIndex = 6;
            this.autoVisiblePanel5.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS05
            // 
            this.prmCheckBoxBR2_VS05.AutoSize = true;
            this.prmCheckBoxBR2_VS05.BitNumber = 4;
            this.prmCheckBoxBR2_VS05.Location = new System.Drawing.Point(213, 147);
            this.prmCheckBoxBR2_VS05.Name = "prmCheckBoxBR2_VS05";
            this.prmCheckBoxBR2_VS05.PrmName = "BR2";
            this.prmCheckBoxBR2_VS05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR2_VS05.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR2_VS05.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR2_VS05, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR2_VS05.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR2_VS05.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel4
            // 
            this.autoVisiblePanel4.BackColor = System.Drawing.Color.Transparent;
            this.autoVisiblePanel4.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            this.autoVisiblePanel4.ControlCheckBox = this.prmCheckBoxBR2_VS04;
            this.autoVisiblePanel4.Location = new System.Drawing.Point(258, 121);
            this.autoVisiblePanel4.Name = "autoVisiblePanel4";
            this.autoVisiblePanel4.Size = new System.Drawing.Size(13, 13);
            this.autoVisiblePanel4.TabIndex = 6;
            this.autoVisiblePanel4.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS04
            // 
            this.prmCheckBoxBR2_VS04.AutoSize = true;
            this.prmCheckBoxBR2_VS04.BitNumber = 3;
            this.prmCheckBoxBR2_VS04.Location = new System.Drawing.Point(213, 120);
            this.prmCheckBoxBR2_VS04.Name = "prmCheckBoxBR2_VS04";
            this.prmCheckBoxBR2_VS04.PrmName = "BR2";
            this.prmCheckBoxBR2_VS04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBR2_VS04.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxBR2_VS04.TabIndex = 0;
            this.toolTip.SetToolTip(this.prmCheckBoxBR2_VS04, "Инверсия вынуждающего сигнала");
            this.prmCheckBoxBR2_VS04.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR2_VS04.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            
        }
    }
}
