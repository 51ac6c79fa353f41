using MONITOR_PRIROVIA_DZ.Memo;

namespace MONITOR_PRIROVIA_DZ.UST
{
    public partial class frmUst
    {
        #region /// Windows Form Designer generated code///
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ChartPolar.vectors vectors1 = new ChartPolar.vectors();
            labelZNZ05.Visible = false;
            // 
            // labelZNZ04
            // 
            labelZNZ04.AutoSize = true;
            labelZNZ04.Location = new System.Drawing.Point(338, 130);
            labelZNZ04.Name = "labelZNZ04";
            labelZNZ04.Size = new System.Drawing.Size(19, 13);
            labelZNZ04.TabIndex = 1;
            labelZNZ04.Text = "04";
            labelZNZ04.Visible = false;
            // 
            // labelZNZ03
            // 
            labelZNZ03.AutoSize = true;
            labelZNZ03.Location = new System.Drawing.Point(338, 102);
            labelZNZ03.Name = "labelZNZ03";
            labelZNZ03.Size = new System.Drawing.Size(19, 13);
            labelZNZ03.TabIndex = 1;
            labelZNZ03.Text = "03";
            labelZNZ03.Visible = false;
            // 
            // labelZNZ02
            // 
            labelZNZ02.AutoSize = true;
            labelZNZ02.Location = new System.Drawing.Point(338, 74);
            labelZNZ02.Name = "labelZNZ02";
            labelZNZ02.Size = new System.Drawing.Size(19, 13);
            labelZNZ02.TabIndex = 1;
            labelZNZ02.Text = "02";
            labelZNZ02.Visible = false;
            // 
            // labelZNZ01
            // 
            labelZNZ01.AutoSize = true;
            labelZNZ01.Location = new System.Drawing.Point(338, 46);
            labelZNZ01.Name = "labelZNZ01";
            labelZNZ01.Size = new System.Drawing.Size(19, 13);
            labelZNZ01.TabIndex = 1;
            labelZNZ01.Text = "01";
            labelZNZ01.Visible = false;
           
            // 
            // chartPolar
            // 
            chartPolar.ChartControl = null;
            chartPolar.DashPattern = new float[]
        {
            4F,
            4F
        };
            chartPolar.DrawRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            chartPolar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            chartPolar.ForeColor = System.Drawing.Color.Black;
            chartPolar.GridColor = System.Drawing.Color.DimGray;
            chartPolar.GridStep = 16.667F;
            chartPolar.SizeVectorArrows = new System.Drawing.SizeF(3F, 2F);
            chartPolar.Text1 = "";
            chartPolar.Text2 = "";
            chartPolar.Text3 = "";
            chartPolar.Text4 = "";
            chartPolar.TextColor1 = System.Drawing.Color.Blue;
            chartPolar.TextColor2 = System.Drawing.Color.Transparent;
            chartPolar.TextColor3 = System.Drawing.Color.Red;
            chartPolar.TextColor4 = System.Drawing.Color.Green;

            chartPolar.Vectors = vectors1;
            chartPolar.VectorWidth = 2F;

            // 
            // groupBoxKLInf1
            // 
            this.groupBoxKLInf1.Controls.Add(this.labelKLInf1);
            this.groupBoxKLInf1.Location = new System.Drawing.Point(610, 41);
            this.groupBoxKLInf1.Name = "groupBoxKLInf1";
            this.groupBoxKLInf1.Size = new System.Drawing.Size(173, 175);
            this.groupBoxKLInf1.TabIndex = 34;
            this.groupBoxKLInf1.TabStop = false;
            this.groupBoxKLInf1.Text = "н.з. KL 1";
            // 
            // labelKLInf1
            // 
            this.labelKLInf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKLInf1.Location = new System.Drawing.Point(3, 16);
            this.labelKLInf1.Name = "labelKLInf1";
            this.labelKLInf1.Size = new System.Drawing.Size(167, 156);
            this.labelKLInf1.TabIndex = 0;
            // 
            // groupBoxKLInf2
            // 
            this.groupBoxKLInf2.Controls.Add(this.labelKLInf2);
            this.groupBoxKLInf2.Location = new System.Drawing.Point(610, 222);
            this.groupBoxKLInf2.Name = "groupBoxKLInf2";
            this.groupBoxKLInf2.Size = new System.Drawing.Size(173, 175);
            this.groupBoxKLInf2.TabIndex = 34;
            this.groupBoxKLInf2.TabStop = false;
            this.groupBoxKLInf2.Text = "н.з. KL 2";
            // 
            // labelKLInf2
            // 
            this.labelKLInf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKLInf2.Location = new System.Drawing.Point(3, 16);
            this.labelKLInf2.Name = "labelKLInf2";
            this.labelKLInf2.Size = new System.Drawing.Size(167, 156);
            this.labelKLInf2.TabIndex = 0;
            // 
            // groupBoxKLInf3
            // 
            this.groupBoxKLInf3.Controls.Add(this.labelKLInf3);
            this.groupBoxKLInf3.Location = new System.Drawing.Point(610, 403);
            this.groupBoxKLInf3.Name = "groupBoxKLInf3";
            this.groupBoxKLInf3.Size = new System.Drawing.Size(173, 175);
            this.groupBoxKLInf3.TabIndex = 34;
            this.groupBoxKLInf3.TabStop = false;
            this.groupBoxKLInf3.Text = "н.з. KL 3";
            // 
            // labelKLInf3
            // 
            this.labelKLInf3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKLInf3.Location = new System.Drawing.Point(3, 16);
            this.labelKLInf3.Name = "labelKLInf3";
            this.labelKLInf3.Size = new System.Drawing.Size(167, 156);
            this.labelKLInf3.TabIndex = 0;
            this.labelKLInf3.Text = " ";
            // 
            // frmUst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 591);

            this.Controls.Add(this.groupBoxKLInf3);
            this.Controls.Add(this.groupBoxKLInf2);
            this.Controls.Add(this.groupBoxKLInf1);
            this.Controls.Add(this.groupBoxBitList);
            this.Controls.Add(this.groupBoxAPV);

            this.Controls.Add(this.groupBoxCapt);
            this.Controls.Add(this.groupBoxZNZ);
            this.Controls.Add(this.groupBoxOZ);
            this.Controls.Add(this.groupBoxACHR);
            this.Controls.Add(this.groupBoxOBR);
            this.Controls.Add(this.groupBoxUROV);
            this.Controls.Add(this.groupBoxZN);
            this.Controls.Add(this.groupBoxNazUSK);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.groupBoxNazBL);
            this.Controls.Add(this.groupBoxCopyTo);
            this.Controls.Add(this.comboBoxSt);
            this.Controls.Add(this.comboBoxZ);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxDF);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Группа уставок";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSt)).EndInit();
            this.groupBoxOZ.ResumeLayout(false);
            this.groupBoxOZ.PerformLayout();
            this.pnOZ_BREG_BL2GARM.ResumeLayout(false);
            this.pnOZ_BREG_BL2GARM.PerformLayout();
            this.pnOZ_BREG_BLNAGR.ResumeLayout(false);
            this.pnOZ_BREG_BLNAGR.PerformLayout();
            this.pnOZ_BREG_AUSK.ResumeLayout(false);
            this.pnOZ_BREG_AUSK.PerformLayout();
            this.pnOZ_BREG_NAPR.ResumeLayout(false);
            this.pnOZ_BREG_NAPR.PerformLayout();
            this.pnOZ_K.ResumeLayout(false);
            this.pnOZ_K.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_K)).EndInit();
            this.pnOZ_FPR.ResumeLayout(false);
            this.pnOZ_FPR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FPR)).EndInit();
            this.pnOZ_OZ_FN.ResumeLayout(false);
            this.pnOZ_OZ_FN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FN)).EndInit();
            this.pnOZ_FSHZ.ResumeLayout(false);
            this.pnOZ_FSHZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FSHZ)).EndInit();
            this.pnOZ_BLKACH.ResumeLayout(false);
            this.pnOZ_BLKACH.PerformLayout();
            this.pnOZ_CHDZ.ResumeLayout(false);
            this.pnOZ_CHDZ.PerformLayout();
            this.pnOZ_VMB.ResumeLayout(false);
            this.pnOZ_VMB.PerformLayout();
            this.pnOZ_UVMB.ResumeLayout(false);
            this.pnOZ_UVMB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_UVMB)).EndInit();
            this.pnOZ_TOPR.ResumeLayout(false);
            this.pnOZ_TOPR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_TOPR)).EndInit();
            this.pnOZ_TAVT.ResumeLayout(false);
            this.pnOZ_TAVT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_TAVT)).EndInit();
            this.pnOZ_TSRB.ResumeLayout(false);
            this.pnOZ_TSRB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_TSRB)).EndInit();
            this.pnOZ_FMCH.ResumeLayout(false);
            this.pnOZ_FMCH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FMCH)).EndInit();
            this.pnOZ_OZ_ZN.ResumeLayout(false);
            this.pnOZ_OZ_ZN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_ZN)).EndInit();
            this.pnOZ_RPR.ResumeLayout(false);
            this.pnOZ_RPR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_RPR)).EndInit();
            this.pnOZ_XYVP.ResumeLayout(false);
            this.pnOZ_XYVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_XYVP)).EndInit();
            this.pnOZ_ZSRB.ResumeLayout(false);
            this.pnOZ_ZSRB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_ZSRB)).EndInit();
            this.pnOZ_ISRB.ResumeLayout(false);
            this.pnOZ_ISRB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_ISRB)).EndInit();
            this.groupBoxCopyTo.ResumeLayout(false);
            this.groupBoxCopyTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStCopyTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWorkModeList)).EndInit();
            this.groupBoxNazBL.ResumeLayout(false);
            this.groupBoxNazUSK.ResumeLayout(false);
            this.groupBoxCapt.ResumeLayout(false);
            this.groupBoxCapt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemoryDIRL)).EndInit();
            this.groupBoxDF.ResumeLayout(false);
            this.groupBoxDF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownTSRB)).EndInit();
            this.groupBoxOBR.ResumeLayout(false);
            this.groupBoxOBR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_I2I1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_I2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_TAVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_TOPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_TSRB)).EndInit();
            this.groupBoxZN.ResumeLayout(false);
            this.groupBoxZN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_U)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_TAVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_TOPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_T)).EndInit();
            this.groupBoxACHR.ResumeLayout(false);
            this.groupBoxACHR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownACHR_TRAB)).EndInit();
            this.groupBoxUROV.ResumeLayout(false);
            this.groupBoxUROV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownUROV_TSRB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownUROV_ISRB)).EndInit();
            this.groupBoxBitList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBitList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBitMapBindingSource)).EndInit();
            this.groupBoxAPV.ResumeLayout(false);
            this.groupBoxAPV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownAPV_TR2K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownAPV_TR1K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownAPV_TGOT)).EndInit();
            this.groupBoxZNZ.ResumeLayout(false);
            this.groupBoxZNZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_K)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_RPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_XY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_Z0SR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_3U0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_TOPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_TAVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_TSRB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_FPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_FSHZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_FMCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_ISR3)).EndInit();
            this.groupBoxKLInf1.ResumeLayout(false);
            this.groupBoxKLInf2.ResumeLayout(false);
            this.groupBoxKLInf3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
