partial class LoginForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
        this.txKart = new System.Windows.Forms.TextBox();
        this.pnGiris = new System.Windows.Forms.Panel();
        this.lbMesaj = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.tmSayac = new System.Windows.Forms.Timer(this.components);
        this.lbBaslik = new System.Windows.Forms.Label();
        this.pbKapat = new System.Windows.Forms.PictureBox();
        this.lbCikis = new System.Windows.Forms.Label();
        this.cmMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.tsKucult = new System.Windows.Forms.ToolStripMenuItem();
        this.tsCikis = new System.Windows.Forms.ToolStripMenuItem();
        this.pbLogo = new System.Windows.Forms.PictureBox();
        this.pnGiris.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbKapat)).BeginInit();
        this.cmMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
        this.SuspendLayout();
        // 
        // txKart
        // 
        this.txKart.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.txKart.Location = new System.Drawing.Point(95, 3);
        this.txKart.Name = "txKart";
        this.txKart.Size = new System.Drawing.Size(278, 30);
        this.txKart.TabIndex = 2;
        this.txKart.TextChanged += new System.EventHandler(this.txKart_TextChanged);
        this.txKart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txKart_KeyPress);
        // 
        // pnGiris
        // 
        this.pnGiris.Controls.Add(this.txKart);
        this.pnGiris.Controls.Add(this.lbMesaj);
        this.pnGiris.Controls.Add(this.label1);
        this.pnGiris.Location = new System.Drawing.Point(356, 311);
        this.pnGiris.Name = "pnGiris";
        this.pnGiris.Size = new System.Drawing.Size(424, 79);
        this.pnGiris.TabIndex = 3;
        // 
        // lbMesaj
        // 
        this.lbMesaj.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lbMesaj.AutoSize = true;
        this.lbMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lbMesaj.ForeColor = System.Drawing.Color.OliveDrab;
        this.lbMesaj.Location = new System.Drawing.Point(95, 47);
        this.lbMesaj.Name = "lbMesaj";
        this.lbMesaj.Size = new System.Drawing.Size(0, 25);
        this.lbMesaj.TabIndex = 3;
        this.lbMesaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.label1.Location = new System.Drawing.Point(4, 6);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(85, 25);
        this.label1.TabIndex = 1;
        this.label1.Text = "Kart No :";
        // 
        // tmSayac
        // 
        this.tmSayac.Enabled = true;
        this.tmSayac.Interval = 1000;
        this.tmSayac.Tick += new System.EventHandler(this.tmSayac_Tick);
        // 
        // lbBaslik
        // 
        this.lbBaslik.AutoSize = true;
        this.lbBaslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lbBaslik.ForeColor = System.Drawing.Color.Peru;
        this.lbBaslik.Location = new System.Drawing.Point(536, 217);
        this.lbBaslik.Name = "lbBaslik";
        this.lbBaslik.Size = new System.Drawing.Size(38, 31);
        this.lbBaslik.TabIndex = 4;
        this.lbBaslik.Text = "...";
        // 
        // pbKapat
        // 
        this.pbKapat.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbKapat.Image = ((System.Drawing.Image)(resources.GetObject("pbKapat.Image")));
        this.pbKapat.Location = new System.Drawing.Point(12, 12);
        this.pbKapat.Name = "pbKapat";
        this.pbKapat.Size = new System.Drawing.Size(64, 64);
        this.pbKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbKapat.TabIndex = 7;
        this.pbKapat.TabStop = false;
        this.pbKapat.Click += new System.EventHandler(this.pbKapat_Click);
        // 
        // lbCikis
        // 
        this.lbCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbCikis.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lbCikis.Location = new System.Drawing.Point(946, 1);
        this.lbCikis.Name = "lbCikis";
        this.lbCikis.Size = new System.Drawing.Size(30, 23);
        this.lbCikis.TabIndex = 8;
        this.lbCikis.Text = "X";
        this.lbCikis.Click += new System.EventHandler(this.lbCikis_Click);
        // 
        // cmMenu
        // 
        this.cmMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsKucult,
        this.tsCikis});
        this.cmMenu.Name = "cmMenu";
        this.cmMenu.Size = new System.Drawing.Size(248, 56);
        // 
        // tsKucult
        // 
        this.tsKucult.BackColor = System.Drawing.Color.WhiteSmoke;
        this.tsKucult.Font = new System.Drawing.Font("Segoe UI", 12F);
        this.tsKucult.ForeColor = System.Drawing.Color.CadetBlue;
        this.tsKucult.Image = ((System.Drawing.Image)(resources.GetObject("tsKucult.Image")));
        this.tsKucult.Name = "tsKucult";
        this.tsKucult.Size = new System.Drawing.Size(247, 26);
        this.tsKucult.Text = "Simge Durumuna Küçült";
        this.tsKucult.Click += new System.EventHandler(this.tsKucult_Click);
        // 
        // tsCikis
        // 
        this.tsCikis.BackColor = System.Drawing.Color.WhiteSmoke;
        this.tsCikis.Font = new System.Drawing.Font("Segoe UI", 12F);
        this.tsCikis.ForeColor = System.Drawing.Color.Firebrick;
        this.tsCikis.Image = ((System.Drawing.Image)(resources.GetObject("tsCikis.Image")));
        this.tsCikis.Name = "tsCikis";
        this.tsCikis.Size = new System.Drawing.Size(247, 26);
        this.tsCikis.Text = "Programdan Çık";
        this.tsCikis.Click += new System.EventHandler(this.tsCikis_Click);
        // 
        // pbLogo
        // 
        this.pbLogo.Location = new System.Drawing.Point(125, 149);
        this.pbLogo.Name = "pbLogo";
        this.pbLogo.Size = new System.Drawing.Size(100, 50);
        this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pbLogo.TabIndex = 9;
        this.pbLogo.TabStop = false;
        // 
        // LoginForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(980, 515);
        this.ContextMenuStrip = this.cmMenu;
        this.Controls.Add(this.pbLogo);
        this.Controls.Add(this.lbCikis);
        this.Controls.Add(this.pbKapat);
        this.Controls.Add(this.lbBaslik);
        this.Controls.Add(this.pnGiris);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "LoginForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Giriş";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.LoginForm_Load);
        this.pnGiris.ResumeLayout(false);
        this.pnGiris.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbKapat)).EndInit();
        this.cmMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.TextBox txKart;
    private System.Windows.Forms.Panel pnGiris;
    private System.Windows.Forms.Label lbMesaj;
    private System.Windows.Forms.Timer tmSayac;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lbBaslik;
    private System.Windows.Forms.PictureBox pbKapat;
    private System.Windows.Forms.Label lbCikis;
    private System.Windows.Forms.ContextMenuStrip cmMenu;
    private System.Windows.Forms.ToolStripMenuItem tsKucult;
    private System.Windows.Forms.ToolStripMenuItem tsCikis;
    private System.Windows.Forms.PictureBox pbLogo;
}
