namespace Tabunganku
{
    partial class Notifikasi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notifikasi));
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblBiayaPerhari = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.lblBiayaPerbulan = new MetroFramework.Controls.MetroLabel();
            this.lblJangkaBulan = new MetroFramework.Controls.MetroLabel();
            this.lblSisaTarget = new MetroFramework.Controls.MetroLabel();
            this.lblTotalBiaya = new MetroFramework.Controls.MetroLabel();
            this.lblKeperluan = new MetroFramework.Controls.MetroLabel();
            this.lblStatusAmbang = new MetroFramework.Controls.MetroLabel();
            this.progressBar = new MetroFramework.Controls.MetroProgressBar();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNamaTarget = new MetroFramework.Controls.MetroLabel();
            this.btnRight = new System.Windows.Forms.PictureBox();
            this.btnLeft = new System.Windows.Forms.PictureBox();
            this.lblPage = new MetroFramework.Controls.MetroLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Location = new System.Drawing.Point(255, 194);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(16, 16);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 19;
            this.pictureBox.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox, "Membayar Target?");
            this.pictureBox.Visible = false;
            this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // lblBiayaPerhari
            // 
            this.lblBiayaPerhari.Location = new System.Drawing.Point(146, 150);
            this.lblBiayaPerhari.Name = "lblBiayaPerhari";
            this.lblBiayaPerhari.Size = new System.Drawing.Size(131, 19);
            this.lblBiayaPerhari.TabIndex = 33;
            this.lblBiayaPerhari.Text = "Rp0/hari";
            this.lblBiayaPerhari.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBiayaPerhari.MouseHover += new System.EventHandler(this.lblBiayaPerhari_MouseHover);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(9, 150);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(89, 19);
            this.metroLabel6.TabIndex = 32;
            this.metroLabel6.Text = "Biaya Perhari:";
            // 
            // lblBiayaPerbulan
            // 
            this.lblBiayaPerbulan.Location = new System.Drawing.Point(146, 125);
            this.lblBiayaPerbulan.Name = "lblBiayaPerbulan";
            this.lblBiayaPerbulan.Size = new System.Drawing.Size(131, 19);
            this.lblBiayaPerbulan.TabIndex = 31;
            this.lblBiayaPerbulan.Text = "Rp0/bulan";
            this.lblBiayaPerbulan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblBiayaPerbulan.MouseHover += new System.EventHandler(this.lblBiayaPerbulan_MouseHover);
            // 
            // lblJangkaBulan
            // 
            this.lblJangkaBulan.Location = new System.Drawing.Point(146, 100);
            this.lblJangkaBulan.Name = "lblJangkaBulan";
            this.lblJangkaBulan.Size = new System.Drawing.Size(131, 19);
            this.lblJangkaBulan.TabIndex = 30;
            this.lblJangkaBulan.Text = "0 Bulan / 0 Bulan";
            this.lblJangkaBulan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblJangkaBulan.MouseHover += new System.EventHandler(this.lblJangkaBulan_MouseHover);
            // 
            // lblSisaTarget
            // 
            this.lblSisaTarget.Location = new System.Drawing.Point(146, 75);
            this.lblSisaTarget.Name = "lblSisaTarget";
            this.lblSisaTarget.Size = new System.Drawing.Size(131, 19);
            this.lblSisaTarget.TabIndex = 29;
            this.lblSisaTarget.Text = "Rp0";
            this.lblSisaTarget.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSisaTarget.MouseHover += new System.EventHandler(this.lblSisaTarget_MouseHover);
            // 
            // lblTotalBiaya
            // 
            this.lblTotalBiaya.Location = new System.Drawing.Point(146, 50);
            this.lblTotalBiaya.Name = "lblTotalBiaya";
            this.lblTotalBiaya.Size = new System.Drawing.Size(131, 19);
            this.lblTotalBiaya.TabIndex = 28;
            this.lblTotalBiaya.Text = "Rp0";
            this.lblTotalBiaya.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalBiaya.MouseHover += new System.EventHandler(this.lblTotalBiaya_MouseHover);
            // 
            // lblKeperluan
            // 
            this.lblKeperluan.Location = new System.Drawing.Point(146, 25);
            this.lblKeperluan.Name = "lblKeperluan";
            this.lblKeperluan.Size = new System.Drawing.Size(131, 19);
            this.lblKeperluan.TabIndex = 24;
            this.lblKeperluan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblKeperluan.MouseHover += new System.EventHandler(this.lblKeperluan_MouseHover);
            // 
            // lblStatusAmbang
            // 
            this.lblStatusAmbang.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblStatusAmbang.Location = new System.Drawing.Point(15, 194);
            this.lblStatusAmbang.Name = "lblStatusAmbang";
            this.lblStatusAmbang.Size = new System.Drawing.Size(256, 19);
            this.lblStatusAmbang.TabIndex = 27;
            this.lblStatusAmbang.Text = "Anda telah mencapai 0% ambang Target";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 175);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(256, 17);
            this.progressBar.TabIndex = 26;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(9, 125);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(99, 19);
            this.metroLabel14.TabIndex = 25;
            this.metroLabel14.Text = "Biaya Perbulan:";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(9, 100);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(88, 19);
            this.metroLabel13.TabIndex = 23;
            this.metroLabel13.Text = "Jangka Bulan:";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(9, 75);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(76, 19);
            this.metroLabel12.TabIndex = 22;
            this.metroLabel12.Text = "Sisa Target:";
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(9, 50);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(76, 19);
            this.metroLabel11.TabIndex = 21;
            this.metroLabel11.Text = "Total Biaya:";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(9, 25);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(70, 19);
            this.metroLabel10.TabIndex = 20;
            this.metroLabel10.Text = "Keperluan:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox);
            this.groupBox1.Controls.Add(this.metroLabel14);
            this.groupBox1.Controls.Add(this.lblBiayaPerhari);
            this.groupBox1.Controls.Add(this.metroLabel10);
            this.groupBox1.Controls.Add(this.metroLabel6);
            this.groupBox1.Controls.Add(this.metroLabel11);
            this.groupBox1.Controls.Add(this.lblBiayaPerbulan);
            this.groupBox1.Controls.Add(this.metroLabel12);
            this.groupBox1.Controls.Add(this.lblJangkaBulan);
            this.groupBox1.Controls.Add(this.metroLabel13);
            this.groupBox1.Controls.Add(this.lblSisaTarget);
            this.groupBox1.Controls.Add(this.progressBar);
            this.groupBox1.Controls.Add(this.lblTotalBiaya);
            this.groupBox1.Controls.Add(this.lblStatusAmbang);
            this.groupBox1.Controls.Add(this.lblKeperluan);
            this.groupBox1.Location = new System.Drawing.Point(23, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 218);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informasi Target";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNamaTarget);
            this.groupBox2.Location = new System.Drawing.Point(23, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 62);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Target Tabungan";
            // 
            // lblNamaTarget
            // 
            this.lblNamaTarget.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblNamaTarget.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblNamaTarget.Location = new System.Drawing.Point(18, 20);
            this.lblNamaTarget.Name = "lblNamaTarget";
            this.lblNamaTarget.Size = new System.Drawing.Size(256, 34);
            this.lblNamaTarget.TabIndex = 4;
            this.lblNamaTarget.Text = "...";
            this.lblNamaTarget.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNamaTarget.MouseHover += new System.EventHandler(this.lblNamaTarget_MouseHover);
            // 
            // btnRight
            // 
            this.btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.Location = new System.Drawing.Point(290, 60);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(25, 25);
            this.btnRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRight.TabIndex = 36;
            this.btnRight.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRight, "Target Selanjutnya");
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.Location = new System.Drawing.Point(262, 60);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(25, 25);
            this.btnLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnLeft.TabIndex = 37;
            this.btnLeft.TabStop = false;
            this.toolTip1.SetToolTip(this.btnLeft, "Target Sebelumnya");
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(23, 60);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(28, 19);
            this.lblPage.TabIndex = 34;
            this.lblPage.Text = "0/0";
            this.toolTip1.SetToolTip(this.lblPage, "Halaman Target");
            // 
            // Notifikasi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 384);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(338, 384);
            this.MinimumSize = new System.Drawing.Size(338, 384);
            this.Name = "Notifikasi";
            this.Text = "Target Tercapai";
            this.Load += new System.EventHandler(this.Notifikasi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox;
        private MetroFramework.Controls.MetroLabel lblBiayaPerhari;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel lblBiayaPerbulan;
        private MetroFramework.Controls.MetroLabel lblJangkaBulan;
        private MetroFramework.Controls.MetroLabel lblSisaTarget;
        private MetroFramework.Controls.MetroLabel lblTotalBiaya;
        private MetroFramework.Controls.MetroLabel lblKeperluan;
        private MetroFramework.Controls.MetroLabel lblStatusAmbang;
        private MetroFramework.Controls.MetroProgressBar progressBar;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroLabel lblNamaTarget;
        private System.Windows.Forms.PictureBox btnRight;
        private System.Windows.Forms.PictureBox btnLeft;
        private MetroFramework.Controls.MetroLabel lblPage;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
