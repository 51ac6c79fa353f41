namespace MONITOR_PRIROVIA_DZ.TempTools
{
	partial class FormG
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            MONITOR_PRIROVIA_DZ.Memo.ChartPolar.vectors vectors1 = new MONITOR_PRIROVIA_DZ.Memo.ChartPolar.vectors();
            this.gPanel1 = new MONITOR_PRIROVIA_DZ.Memo.gPanel();
            this.gPolar1 = new MONITOR_PRIROVIA_DZ.Memo.ChartPolar();
            this.Lh = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Ah = new System.Windows.Forms.NumericUpDown();
            this.Le = new System.Windows.Forms.NumericUpDown();
            this.Ae = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Lh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Le)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ae)).BeginInit();
            this.SuspendLayout();
            // 
            // gPanel1
            // 
            this.gPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gPanel1.BackColor = System.Drawing.Color.White;
            this.gPanel1.Location = new System.Drawing.Point(0, 0);
            this.gPanel1.Name = "gPanel1";
            this.gPanel1.Size = new System.Drawing.Size(693, 605);
            this.gPanel1.TabIndex = 0;
            this.gPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gPanel1_Paint);
            // 
            // gPolar1
            // 
            this.gPolar1.DashPattern = new float[] {
        4F,
        4F};
            this.gPolar1.DrawRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.gPolar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gPolar1.ForeColor = System.Drawing.Color.Black;
            this.gPolar1.GridColor = System.Drawing.Color.DimGray;
            this.gPolar1.SizeVectorArrows = new System.Drawing.SizeF(3F, 2F);
            this.gPolar1.Text1 = "1-я";
            this.gPolar1.Text2 = "2-я";
            this.gPolar1.Text3 = "3-я";
            this.gPolar1.Text4 = "4-я";
            this.gPolar1.TextColor1 = System.Drawing.SystemColors.GradientActiveCaption;
            this.gPolar1.TextColor2 = System.Drawing.Color.Lime;
            this.gPolar1.TextColor3 = System.Drawing.Color.Red;
            this.gPolar1.TextColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gPolar1.Vectors = vectors1;
            // 
            // Lh
            // 
            this.Lh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lh.DecimalPlaces = 2;
            this.Lh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Lh.Location = new System.Drawing.Point(739, 63);
            this.Lh.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Lh.Name = "Lh";
            this.Lh.Size = new System.Drawing.Size(53, 20);
            this.Lh.TabIndex = 1;
            this.Lh.ValueChanged += new System.EventHandler(this.prm_Changed);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(717, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(65, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "из (0; 0)";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.prm_Changed);
            // 
            // Ah
            // 
            this.Ah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ah.DecimalPlaces = 1;
            this.Ah.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.Ah.Location = new System.Drawing.Point(739, 89);
            this.Ah.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.Ah.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.Ah.Name = "Ah";
            this.Ah.Size = new System.Drawing.Size(53, 20);
            this.Ah.TabIndex = 1;
            this.Ah.ValueChanged += new System.EventHandler(this.prm_Changed);
            // 
            // Le
            // 
            this.Le.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Le.DecimalPlaces = 2;
            this.Le.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Le.Location = new System.Drawing.Point(739, 124);
            this.Le.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Le.Name = "Le";
            this.Le.Size = new System.Drawing.Size(53, 20);
            this.Le.TabIndex = 1;
            this.Le.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Le.ValueChanged += new System.EventHandler(this.prm_Changed);
            // 
            // Ae
            // 
            this.Ae.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ae.DecimalPlaces = 1;
            this.Ae.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.Ae.Location = new System.Drawing.Point(739, 150);
            this.Ae.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.Ae.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.Ae.Name = "Ae";
            this.Ae.Size = new System.Drawing.Size(53, 20);
            this.Ae.TabIndex = 1;
            this.Ae.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ae.ValueChanged += new System.EventHandler(this.prm_Changed);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(714, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Lh";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(714, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "ah";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(714, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Le";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(714, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "ae";
            // 
            // FormG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 605);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Ae);
            this.Controls.Add(this.Le);
            this.Controls.Add(this.Ah);
            this.Controls.Add(this.Lh);
            this.Controls.Add(this.gPanel1);
            this.Name = "FormG";
            this.Text = "FormG";
            ((System.ComponentModel.ISupportInitialize)(this.Lh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Le)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ae)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private MONITOR_PRIROVIA_DZ.Memo.gPanel gPanel1;
        private Memo.ChartPolar gPolar1;
        private System.Windows.Forms.NumericUpDown Lh;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown Ah;
        private System.Windows.Forms.NumericUpDown Le;
        private System.Windows.Forms.NumericUpDown Ae;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
	}
}
