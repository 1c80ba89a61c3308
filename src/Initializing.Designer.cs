namespace Tabunganku
{
    partial class Initializing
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Initializing));
            this.lblLoading = new MetroFramework.Controls.MetroLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.lblLogError = new MetroFramework.Controls.MetroLabel();
            this.Progressbar = new MetroFramework.Controls.MetroProgressBar();
            this.lblRestart = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblLoading.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblLoading.Location = new System.Drawing.Point(117, 60);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(95, 25);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(94, 93);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(117, 85);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(133, 19);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Mempersiapkan data";
            // 
            // lblLogError
            // 
            this.lblLogError.AutoSize = true;
            this.lblLogError.Location = new System.Drawing.Point(117, 134);
            this.lblLogError.Name = "lblLogError";
            this.lblLogError.Size = new System.Drawing.Size(105, 19);
            this.lblLogError.TabIndex = 5;
            this.lblLogError.Text = "Log error: Clean";
            this.lblLogError.Click += new System.EventHandler(this.lblLogError_Click);
            // 
            // Progressbar
            // 
            this.Progressbar.Location = new System.Drawing.Point(122, 107);
            this.Progressbar.Name = "Progressbar";
            this.Progressbar.Size = new System.Drawing.Size(227, 23);
            this.Progressbar.TabIndex = 6;
            // 
            // lblRestart
            // 
            this.lblRestart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRestart.Location = new System.Drawing.Point(238, 134);
            this.lblRestart.Name = "lblRestart";
            this.lblRestart.Size = new System.Drawing.Size(110, 23);
            this.lblRestart.TabIndex = 7;
            this.lblRestart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRestart.UseSelectable = true;
            this.lblRestart.Click += new System.EventHandler(this.lblRestart_Click);
            // 
            // Initializing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 165);
            this.ControlBox = false;
            this.Controls.Add(this.lblRestart);
            this.Controls.Add(this.Progressbar);
            this.Controls.Add(this.lblLogError);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblLoading);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(358, 165);
            this.MinimumSize = new System.Drawing.Size(358, 165);
            this.Name = "Initializing";
            this.Text = "Initializing";
            this.Load += new System.EventHandler(this.Initializing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lblLoading;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroLabel lblLogError;
        private MetroFramework.Controls.MetroProgressBar Progressbar;
        private MetroFramework.Controls.MetroLink lblRestart;
    }
}
