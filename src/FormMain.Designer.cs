namespace IpDns
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label1 = new System.Windows.Forms.Label();
            this.txtArabirim = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupIP = new System.Windows.Forms.GroupBox();
            this.txtGecit = new System.Windows.Forms.TextBox();
            this.txtMaske = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupDNS = new System.Windows.Forms.GroupBox();
            this.txtDNS2 = new System.Windows.Forms.TextBox();
            this.txtDNS1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rip2 = new System.Windows.Forms.RadioButton();
            this.rdns2 = new System.Windows.Forms.RadioButton();
            this.rdns1 = new System.Windows.Forms.RadioButton();
            this.rip1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnUygula = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAyar = new System.Windows.Forms.ComboBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.btnDuzenle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.groupIP.SuspendLayout();
            this.groupDNS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bağlantı Arabirimi:";
            // 
            // txtArabirim
            // 
            this.txtArabirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtArabirim.FormattingEnabled = true;
            this.txtArabirim.Location = new System.Drawing.Point(19, 31);
            this.txtArabirim.Name = "txtArabirim";
            this.txtArabirim.Size = new System.Drawing.Size(457, 24);
            this.txtArabirim.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "IP ve DNS Ayarları:";
            // 
            // groupIP
            // 
            this.groupIP.Controls.Add(this.txtGecit);
            this.groupIP.Controls.Add(this.txtMaske);
            this.groupIP.Controls.Add(this.txtIP);
            this.groupIP.Controls.Add(this.label5);
            this.groupIP.Controls.Add(this.label4);
            this.groupIP.Controls.Add(this.label3);
            this.groupIP.Enabled = false;
            this.groupIP.Location = new System.Drawing.Point(15, 83);
            this.groupIP.Name = "groupIP";
            this.groupIP.Size = new System.Drawing.Size(442, 138);
            this.groupIP.TabIndex = 5;
            this.groupIP.TabStop = false;
            // 
            // txtGecit
            // 
            this.txtGecit.Location = new System.Drawing.Point(233, 92);
            this.txtGecit.Name = "txtGecit";
            this.txtGecit.Size = new System.Drawing.Size(203, 23);
            this.txtGecit.TabIndex = 5;
            this.txtGecit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputCheck);
            this.txtGecit.Leave += new System.EventHandler(this.txtInput_Leave);
            // 
            // txtMaske
            // 
            this.txtMaske.Location = new System.Drawing.Point(233, 61);
            this.txtMaske.Name = "txtMaske";
            this.txtMaske.Size = new System.Drawing.Size(203, 23);
            this.txtMaske.TabIndex = 4;
            this.txtMaske.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputCheck);
            this.txtMaske.Leave += new System.EventHandler(this.txtInput_Leave);
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(233, 33);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(203, 23);
            this.txtIP.TabIndex = 3;
            this.txtIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputCheck);
            this.txtIP.Leave += new System.EventHandler(this.txtInput_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Varsayılan ağ geçidi:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Ağ alt maskesi:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "IP adresi :";
            // 
            // groupDNS
            // 
            this.groupDNS.Controls.Add(this.txtDNS2);
            this.groupDNS.Controls.Add(this.txtDNS1);
            this.groupDNS.Controls.Add(this.label7);
            this.groupDNS.Controls.Add(this.label8);
            this.groupDNS.Enabled = false;
            this.groupDNS.Location = new System.Drawing.Point(6, 43);
            this.groupDNS.Name = "groupDNS";
            this.groupDNS.Size = new System.Drawing.Size(451, 115);
            this.groupDNS.TabIndex = 7;
            this.groupDNS.TabStop = false;
            // 
            // txtDNS2
            // 
            this.txtDNS2.Location = new System.Drawing.Point(242, 61);
            this.txtDNS2.Name = "txtDNS2";
            this.txtDNS2.Size = new System.Drawing.Size(203, 23);
            this.txtDNS2.TabIndex = 8;
            this.txtDNS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputCheck);
            this.txtDNS2.Leave += new System.EventHandler(this.txtInput_Leave);
            // 
            // txtDNS1
            // 
            this.txtDNS1.Location = new System.Drawing.Point(242, 33);
            this.txtDNS1.Name = "txtDNS1";
            this.txtDNS1.Size = new System.Drawing.Size(203, 23);
            this.txtDNS1.TabIndex = 7;
            this.txtDNS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputCheck);
            this.txtDNS1.Leave += new System.EventHandler(this.txtInput_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Diğer DNS sunucusu:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(192, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "Tercih edilen DNS sunucusu:";
            // 
            // rip2
            // 
            this.rip2.AutoSize = true;
            this.rip2.Location = new System.Drawing.Point(21, 83);
            this.rip2.Name = "rip2";
            this.rip2.Size = new System.Drawing.Size(202, 21);
            this.rip2.TabIndex = 2;
            this.rip2.Text = "Aşağıdaki IP adresini kullan:";
            this.rip2.UseVisualStyleBackColor = true;
            this.rip2.CheckedChanged += new System.EventHandler(this.rip2_CheckedChanged);
            // 
            // rdns2
            // 
            this.rdns2.AutoSize = true;
            this.rdns2.Location = new System.Drawing.Point(12, 43);
            this.rdns2.Name = "rdns2";
            this.rdns2.Size = new System.Drawing.Size(277, 21);
            this.rdns2.TabIndex = 9;
            this.rdns2.Text = "Aşağıdaki DNS snucu adreslerini kullan:";
            this.rdns2.UseVisualStyleBackColor = true;
            this.rdns2.CheckedChanged += new System.EventHandler(this.rdns2_CheckedChanged);
            // 
            // rdns1
            // 
            this.rdns1.AutoSize = true;
            this.rdns1.Checked = true;
            this.rdns1.Location = new System.Drawing.Point(12, 10);
            this.rdns1.Name = "rdns1";
            this.rdns1.Size = new System.Drawing.Size(274, 21);
            this.rdns1.TabIndex = 10;
            this.rdns1.TabStop = true;
            this.rdns1.Text = "DNS sunucu adresini otomatik olarak al";
            this.rdns1.UseVisualStyleBackColor = true;
            // 
            // rip1
            // 
            this.rip1.AutoSize = true;
            this.rip1.Checked = true;
            this.rip1.Location = new System.Drawing.Point(21, 43);
            this.rip1.Name = "rip1";
            this.rip1.Size = new System.Drawing.Size(219, 21);
            this.rip1.TabIndex = 1;
            this.rip1.TabStop = true;
            this.rip1.Text = "Otomatik olarak bir IP adresi al";
            this.rip1.UseVisualStyleBackColor = true;
            this.rip1.CheckedChanged += new System.EventHandler(this.rip1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rip2);
            this.panel1.Controls.Add(this.groupIP);
            this.panel1.Controls.Add(this.rip1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(19, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 231);
            this.panel1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdns1);
            this.panel2.Controls.Add(this.rdns2);
            this.panel2.Controls.Add(this.groupDNS);
            this.panel2.Location = new System.Drawing.Point(19, 374);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(466, 171);
            this.panel2.TabIndex = 12;
            // 
            // btnUygula
            // 
            this.btnUygula.Location = new System.Drawing.Point(362, 567);
            this.btnUygula.Name = "btnUygula";
            this.btnUygula.Size = new System.Drawing.Size(123, 33);
            this.btnUygula.TabIndex = 13;
            this.btnUygula.Text = "Uygula";
            this.btnUygula.UseVisualStyleBackColor = true;
            this.btnUygula.Click += new System.EventHandler(this.btnUygula_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 68);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 17);
            this.label6.TabIndex = 14;
            this.label6.Text = "Hızlı Ayar";
            // 
            // txtAyar
            // 
            this.txtAyar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAyar.FormattingEnabled = true;
            this.txtAyar.Items.AddRange(new object[] {
            "",
            "Varsayılan Ayarlar",
            "Modem Arayüzü"});
            this.txtAyar.Location = new System.Drawing.Point(19, 88);
            this.txtAyar.Name = "txtAyar";
            this.txtAyar.Size = new System.Drawing.Size(253, 24);
            this.txtAyar.TabIndex = 15;
            this.txtAyar.SelectedIndexChanged += new System.EventHandler(this.txtAyar_SelectedIndexChanged);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(278, 88);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(64, 24);
            this.btnEkle.TabIndex = 16;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Location = new System.Drawing.Point(348, 88);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(72, 24);
            this.btnDuzenle.TabIndex = 17;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.UseVisualStyleBackColor = true;
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(426, 88);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(50, 24);
            this.btnSil.TabIndex = 18;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // FormMain
            // 
            this.AcceptButton = this.btnUygula;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 619);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.txtAyar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnUygula);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtArabirim);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IpDns 1.0 - IP ve DNS Değiştirme Aracı";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupIP.ResumeLayout(false);
            this.groupIP.PerformLayout();
            this.groupDNS.ResumeLayout(false);
            this.groupDNS.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox txtArabirim;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGecit;
        private System.Windows.Forms.TextBox txtMaske;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.GroupBox groupDNS;
        private System.Windows.Forms.TextBox txtDNS2;
        private System.Windows.Forms.TextBox txtDNS1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rip2;
        private System.Windows.Forms.RadioButton rdns2;
        private System.Windows.Forms.RadioButton rdns1;
        private System.Windows.Forms.RadioButton rip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnUygula;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox txtAyar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Button btnDuzenle;
        private System.Windows.Forms.Button btnSil;
    }
}
