namespace Tabunganku
{
    partial class Kode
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kode));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.btnVerif = new MetroFramework.Controls.MetroButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtKode3 = new MetroFramework.Controls.MetroTextBox();
            this.txtKode2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtKode1 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblSendKode = new MetroFramework.Controls.MetroLink();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblStatus);
            this.groupBox1.Controls.Add(this.metroLabel3);
            this.groupBox1.Controls.Add(this.btnVerif);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(23, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Verifikasi";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Location = new System.Drawing.Point(298, 35);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(99, 19);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "Insert Code";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblStatus.UseCustomForeColor = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(324, 16);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(46, 19);
            this.metroLabel3.TabIndex = 7;
            this.metroLabel3.Text = "Status:";
            // 
            // btnVerif
            // 
            this.btnVerif.BackColor = System.Drawing.Color.FromArgb(80, 200, 239);
            this.btnVerif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVerif.Location = new System.Drawing.Point(298, 57);
            this.btnVerif.Name = "btnVerif";
            this.btnVerif.Size = new System.Drawing.Size(99, 24);
            this.btnVerif.TabIndex = 6;
            this.btnVerif.Text = "Verifikasi";
            this.btnVerif.UseCustomBackColor = true;
            this.btnVerif.UseSelectable = true;
            this.btnVerif.Click += new System.EventHandler(this.btnVerif_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtKode3);
            this.groupBox2.Controls.Add(this.txtKode2);
            this.groupBox2.Controls.Add(this.metroLabel2);
            this.groupBox2.Controls.Add(this.txtKode1);
            this.groupBox2.Controls.Add(this.metroLabel1);
            this.groupBox2.Location = new System.Drawing.Point(13, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(279, 64);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Digit Kode";
            // 
            // txtKode3
            // 
            this.txtKode3.BackColor = System.Drawing.Color.White;
            this.txtKode3.CustomButton.Image = null;
            this.txtKode3.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.txtKode3.CustomButton.Name = "";
            this.txtKode3.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtKode3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKode3.CustomButton.TabIndex = 1;
            this.txtKode3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtKode3.CustomButton.UseSelectable = true;
            this.txtKode3.CustomButton.Visible = false;
            this.txtKode3.Lines = new string[0];
            this.txtKode3.Location = new System.Drawing.Point(195, 24);
            this.txtKode3.MaxLength = 32767;
            this.txtKode3.Name = "txtKode3";
            this.txtKode3.PasswordChar = '\0';
            this.txtKode3.PromptText = "XXXXX";
            this.txtKode3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKode3.SelectedText = "";
            this.txtKode3.SelectionLength = 0;
            this.txtKode3.SelectionStart = 0;
            this.txtKode3.ShortcutsEnabled = true;
            this.txtKode3.Size = new System.Drawing.Size(75, 23);
            this.txtKode3.TabIndex = 4;
            this.txtKode3.UseCustomBackColor = true;
            this.txtKode3.UseSelectable = true;
            this.txtKode3.WaterMark = "XXXXX";
            this.txtKode3.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtKode3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtKode2
            // 
            this.txtKode2.CustomButton.Image = null;
            this.txtKode2.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.txtKode2.CustomButton.Name = "";
            this.txtKode2.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtKode2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKode2.CustomButton.TabIndex = 1;
            this.txtKode2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtKode2.CustomButton.UseSelectable = true;
            this.txtKode2.CustomButton.Visible = false;
            this.txtKode2.Lines = new string[0];
            this.txtKode2.Location = new System.Drawing.Point(101, 25);
            this.txtKode2.MaxLength = 32767;
            this.txtKode2.Name = "txtKode2";
            this.txtKode2.PasswordChar = '\0';
            this.txtKode2.PromptText = "XXXXX";
            this.txtKode2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKode2.SelectedText = "";
            this.txtKode2.SelectionLength = 0;
            this.txtKode2.SelectionStart = 0;
            this.txtKode2.ShortcutsEnabled = true;
            this.txtKode2.Size = new System.Drawing.Size(75, 23);
            this.txtKode2.TabIndex = 2;
            this.txtKode2.UseCustomBackColor = true;
            this.txtKode2.UseSelectable = true;
            this.txtKode2.WaterMark = "XXXXX";
            this.txtKode2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtKode2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKode2.TextChanged += new System.EventHandler(this.txtKode2_TextChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(178, 25);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(15, 19);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "-";
            // 
            // txtKode1
            // 
            this.txtKode1.CustomButton.Image = null;
            this.txtKode1.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.txtKode1.CustomButton.Name = "";
            this.txtKode1.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtKode1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKode1.CustomButton.TabIndex = 1;
            this.txtKode1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtKode1.CustomButton.UseSelectable = true;
            this.txtKode1.CustomButton.Visible = false;
            this.txtKode1.Lines = new string[0];
            this.txtKode1.Location = new System.Drawing.Point(7, 25);
            this.txtKode1.MaxLength = 32767;
            this.txtKode1.Name = "txtKode1";
            this.txtKode1.PasswordChar = '\0';
            this.txtKode1.PromptText = "XXXXX";
            this.txtKode1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKode1.SelectedText = "";
            this.txtKode1.SelectionLength = 0;
            this.txtKode1.SelectionStart = 0;
            this.txtKode1.ShortcutsEnabled = true;
            this.txtKode1.Size = new System.Drawing.Size(75, 23);
            this.txtKode1.TabIndex = 0;
            this.txtKode1.UseCustomBackColor = true;
            this.txtKode1.UseSelectable = true;
            this.txtKode1.WaterMark = "XXXXX";
            this.txtKode1.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtKode1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKode1.TextChanged += new System.EventHandler(this.txtKode1_TextChanged);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(83, 25);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(15, 19);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "-";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblSendKode
            // 
            this.lblSendKode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSendKode.Location = new System.Drawing.Point(321, 43);
            this.lblSendKode.Name = "lblSendKode";
            this.lblSendKode.Size = new System.Drawing.Size(107, 16);
            this.lblSendKode.TabIndex = 1;
            this.lblSendKode.Text = "Kirim Ulang Kode";
            this.lblSendKode.UseSelectable = true;
            this.lblSendKode.Click += new System.EventHandler(this.lblSendKode_Click);
            // 
            // Kode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 164);
            this.Controls.Add(this.lblSendKode);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(448, 164);
            this.MinimumSize = new System.Drawing.Size(448, 164);
            this.Name = "Kode";
            this.Text = "Verifikasi Kode";
            this.Load += new System.EventHandler(this.Kode_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroTextBox txtKode1;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroButton btnVerif;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroTextBox txtKode3;
        private MetroFramework.Controls.MetroTextBox txtKode2;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroLink lblSendKode;
    }
}
