partial class SettingsForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.btKaydet = new System.Windows.Forms.Button();
        this.btTest = new System.Windows.Forms.Button();
        this.txPassWord = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.txUsername = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.txDatabase = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.txServer = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.lbDefault = new System.Windows.Forms.Label();
        this.lbInfo = new System.Windows.Forms.Label();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.BackColor = System.Drawing.Color.Transparent;
        this.groupBox1.Controls.Add(this.btKaydet);
        this.groupBox1.Controls.Add(this.btTest);
        this.groupBox1.Controls.Add(this.txPassWord);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.txUsername);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.txDatabase);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.txServer);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Location = new System.Drawing.Point(12, 12);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(342, 192);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Sql Server Bağlantı Bilgileri";
        // 
        // btKaydet
        // 
        this.btKaydet.BackColor = System.Drawing.Color.WhiteSmoke;
        this.btKaydet.Location = new System.Drawing.Point(218, 153);
        this.btKaydet.Name = "btKaydet";
        this.btKaydet.Size = new System.Drawing.Size(103, 23);
        this.btKaydet.TabIndex = 9;
        this.btKaydet.Text = "Kaydet";
        this.btKaydet.UseVisualStyleBackColor = false;
        this.btKaydet.Click += new System.EventHandler(this.btKaydet_Click);
        // 
        // btTest
        // 
        this.btTest.BackColor = System.Drawing.Color.WhiteSmoke;
        this.btTest.Location = new System.Drawing.Point(109, 153);
        this.btTest.Name = "btTest";
        this.btTest.Size = new System.Drawing.Size(103, 23);
        this.btTest.TabIndex = 8;
        this.btTest.Text = "Bağlantı Testi";
        this.btTest.UseVisualStyleBackColor = false;
        this.btTest.Click += new System.EventHandler(this.btTest_Click);
        // 
        // txPassWord
        // 
        this.txPassWord.Location = new System.Drawing.Point(109, 127);
        this.txPassWord.Name = "txPassWord";
        this.txPassWord.PasswordChar = '*';
        this.txPassWord.Size = new System.Drawing.Size(212, 20);
        this.txPassWord.TabIndex = 7;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(16, 130);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(79, 13);
        this.label4.TabIndex = 6;
        this.label4.Text = "Şifre :";
        // 
        // txUsername
        // 
        this.txUsername.Location = new System.Drawing.Point(109, 95);
        this.txUsername.Name = "txUsername";
        this.txUsername.Size = new System.Drawing.Size(212, 20);
        this.txUsername.TabIndex = 5;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(16, 98);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(64, 13);
        this.label3.TabIndex = 4;
        this.label3.Text = "Kullanıcı Adı :";
        // 
        // txDatabase
        // 
        this.txDatabase.Location = new System.Drawing.Point(109, 63);
        this.txDatabase.Name = "txDatabase";
        this.txDatabase.Size = new System.Drawing.Size(212, 20);
        this.txDatabase.TabIndex = 3;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(16, 66);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(61, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Veritabanı :";
        // 
        // txServer
        // 
        this.txServer.Location = new System.Drawing.Point(109, 32);
        this.txServer.Name = "txServer";
        this.txServer.Size = new System.Drawing.Size(212, 20);
        this.txServer.TabIndex = 1;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(16, 35);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(64, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Sunucu :";
        // 
        // lbDefault
        // 
        this.lbDefault.AutoSize = true;
        this.lbDefault.BackColor = System.Drawing.Color.Transparent;
        this.lbDefault.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lbDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lbDefault.ForeColor = System.Drawing.Color.DimGray;
        this.lbDefault.Location = new System.Drawing.Point(338, 3);
        this.lbDefault.Name = "lbDefault";
        this.lbDefault.Size = new System.Drawing.Size(25, 9);
        this.lbDefault.TabIndex = 10;
        this.lbDefault.Text = "Varsayılan";
        this.lbDefault.Click += new System.EventHandler(this.lbDefault_Click);
        // 
        // lbInfo
        // 
        this.lbInfo.AutoSize = true;
        this.lbInfo.BackColor = System.Drawing.Color.Transparent;
        this.lbInfo.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lbInfo.ForeColor = System.Drawing.Color.DimGray;
        this.lbInfo.Location = new System.Drawing.Point(286, 3);
        this.lbInfo.Name = "lbInfo";
        this.lbInfo.Size = new System.Drawing.Size(42, 9);
        this.lbInfo.TabIndex = 11;
        this.lbInfo.Text = "Hakkında";
        this.lbInfo.Click += new System.EventHandler(this.lbInfo_Click);
        // 
        // SettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(367, 219);
        this.Controls.Add(this.lbInfo);
        this.Controls.Add(this.lbDefault);
        this.Controls.Add(this.groupBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SettingsForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Sql Server Ayarları";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.SettingsForm_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox txDatabase;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txServer;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txUsername;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txPassWord;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btTest;
    private System.Windows.Forms.Button btKaydet;
    private System.Windows.Forms.Label lbDefault;
    private System.Windows.Forms.Label lbInfo;
}
