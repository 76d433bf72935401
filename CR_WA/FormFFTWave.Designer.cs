namespace CR_WA
{
    partial class FormFFTWave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFFTWave));
            this.picMain = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHz = new System.Windows.Forms.TextBox();
            this.txtDb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picMain
            // 
            this.picMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picMain.Location = new System.Drawing.Point(0, 0);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(8500, 610);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain.TabIndex = 0;
            this.picMain.TabStop = false;
            this.picMain.Click += new System.EventHandler(this.picMain_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.picMain);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 640);
            this.panel1.TabIndex = 1;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(1, 652);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(16, 12);
            this.lbl.TabIndex = 2;
            this.lbl.Text = "hz";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 652);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "db";
            // 
            // txtHz
            // 
            this.txtHz.Location = new System.Drawing.Point(18, 649);
            this.txtHz.Name = "txtHz";
            this.txtHz.ReadOnly = true;
            this.txtHz.Size = new System.Drawing.Size(100, 19);
            this.txtHz.TabIndex = 3;
            // 
            // txtDb
            // 
            this.txtDb.Location = new System.Drawing.Point(147, 649);
            this.txtDb.Name = "txtDb";
            this.txtDb.ReadOnly = true;
            this.txtDb.Size = new System.Drawing.Size(100, 19);
            this.txtDb.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 649);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(493, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "[A]:width scale up [S]:width scale down [W]:height scale up [Z]:height scale down [N]:Init scale \r\n[Click]:check detail point [Right and Left]:move detail point";
            // 
            // FormFFTWave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 686);
            this.Controls.Add(this.txtDb);
            this.Controls.Add(this.txtHz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormFFTWave";
            this.Text = "FormFFTWave";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFFTWave_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHz;
        private System.Windows.Forms.TextBox txtDb;
        private System.Windows.Forms.Label label2;
    }
}
