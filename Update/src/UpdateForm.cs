using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public sealed class UpdateForm : System.Windows.Forms.Form
{
    private DataTable tbl = new DataTable(StringDecoder.Decode(818292296));
    private bool TutucuMouseDown;
    private string zipAdi = String.Empty;
    private Point TutucuOffset;
    private int satir = 0;

    private IContainer components;
    private ProgressBar pb;
    private DataGridView grid;
    private Button bt1;
    private Button bt2;
    private Button bt3;
    private Label lb;
    private Timer tm;
    private PictureBox pbIcon;
    private PictureBox pbTitle;
    private Panel p1;
    private PictureBox pb8;

    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
    private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

    public UpdateForm()
    {
        InitializeComponent();
    }

    private void UpdateForm_Load(object sender, EventArgs e)
    {
        try
        {
            LoadData();
            GetPrivateString();
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private string GetPrivateString()
    {
        try
        {
            StringBuilder ss = new StringBuilder(255);
            GetPrivateProfileString(StringDecoder.Decode(818292315), StringDecoder.Decode(818292333), String.Empty, ss, 255, Application.StartupPath + StringDecoder.Decode(818292227));
            return ss.ToString();
        }
        catch (Exception jms)
        {
            Logger.AppendLog(jms.Message + Environment.NewLine + jms.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return String.Empty;
        }
    }

    private void LoadData()
    {
        try
        {
            tbl.Columns.Add(StringDecoder.Decode(818292248), Type.GetType(StringDecoder.Decode(818292287)));
            StreamReader ha = new StreamReader(Application.StartupPath + StringDecoder.Decode(818292427));
            String yqs;
            while ((yqs = ha.ReadLine()) != null)
            {
                tbl.Rows.Add(yqs);
            }
            ha.Close();
            grid.DataSource = tbl;
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void DownloadFile(string dw, string filepath)
    {
        try
        {
            WebClient wc = new WebClient();
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(b_DownloadFileCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
            wc.DownloadFileAsync(new Uri(dw), filepath);
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        try
        {
            lb.Text = StringDecoder.Decode(818292449) + e.ProgressPercentage.ToString() + StringDecoder.Decode(818292457) + zipAdi + StringDecoder.Decode(818292465);
            pb.Value = e.ProgressPercentage;
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void b_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
        try
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null)
            {
                lb.Text = e.Error.Message;
                Logger.AppendLog(e.Error.Message + Environment.NewLine + e.Error.StackTrace, Text, DateTime.Now.ToString());
                return;
            }
            tm.Start();
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void bt1_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult dr = MessageBox.Show(StringDecoder.Decode(818292382), StringDecoder.Decode(818292507), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            if (dr == DialogResult.Yes)
            {
                Process[] proc = Process.GetProcessesByName(GetPrivateString());
                foreach (Process item in proc)
                    item.Kill();

                tm.Start();
                bt2.Enabled = false;
                bt1.Enabled = false;
                bt3.Enabled = false;
            }
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void FileCopy(string dosyayolu, string kopyalanacakdosyayolu)
    {
        try
        {
            File.Copy(dosyayolu, kopyalanacakdosyayolu, true);
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void bt3_Click(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringDecoder.Decode(818292533), StringDecoder.Decode(818292676), StringDecoder.Decode(818292688), Application.StartupPath + StringDecoder.Decode(818292227));
            Application.Exit();
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void bt2_Click(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringDecoder.Decode(818292533), StringDecoder.Decode(818292676), StringDecoder.Decode(818292680), Application.StartupPath + StringDecoder.Decode(818292227));
            Application.Exit();
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void tm_Tick(object sender, EventArgs e)
    {
        try
        {
            if (satir <= grid.Rows.Count - 2)
            {
                zipAdi = Path.GetFileName(grid.Rows[satir].Cells[0].Value.ToString());

                if (zipAdi.IndexOf(StringDecoder.Decode(818292696)) != -1)
                {
                    string ss = Application.StartupPath + StringDecoder.Decode(818292717) + zipAdi;
                    FileCopy(ss, Application.StartupPath + StringDecoder.Decode(818292732) + DateTime.Now.ToString("dd.MM.yyyy") + StringDecoder.Decode(818292647) + zipAdi);
                    DownloadFile(grid.Rows[satir].Cells[0].Value.ToString(), Application.StartupPath + StringDecoder.Decode(818292717) + zipAdi);
                    tm.Stop();
                }
                else
                {
                    string sss = Application.StartupPath + StringDecoder.Decode(818292655) + zipAdi;
                    FileCopy(sss, Application.StartupPath + StringDecoder.Decode(818292663) + DateTime.Now.ToString("dd.MM.yyyy") + StringDecoder.Decode(818292647) + zipAdi);
                    DownloadFile(grid.Rows[satir].Cells[0].Value.ToString(), Application.StartupPath + StringDecoder.Decode(818292655) + zipAdi);
                    tm.Stop();
                }
                satir++;
            }
            else
            {
                tm.Stop();
                lb.Text = StringDecoder.Decode(818291780);

                pb.Value = 0;
                WritePrivateProfileString(StringDecoder.Decode(818292533), StringDecoder.Decode(818292676), StringDecoder.Decode(818291723), Application.StartupPath + StringDecoder.Decode(818292227));
                MessageBox.Show(StringDecoder.Decode(818291731), StringDecoder.Decode(818291864), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                Process.Start(Application.StartupPath + StringDecoder.Decode(818292655) + GetPrivateString() + StringDecoder.Decode(818292043));
                Application.Exit();
            }
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void pb8_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void p1_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            TutucuMouseDown = true;
            TutucuOffset = e.Location;

        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void p1_MouseMove(object sender, MouseEventArgs e)
    {
        try
        {
            if (TutucuMouseDown == true)
            {
                Point ekranaKonum = this.PointToScreen(e.Location);
                this.Location = new Point(ekranaKonum.X - TutucuOffset.X, ekranaKonum.Y - TutucuOffset.Y);
            }
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void p1_MouseUp(object sender, MouseEventArgs e)
    {
        try
        {
            TutucuMouseDown = false;
        }
        catch (Exception hta)
        {
            Logger.AppendLog(hta.Message + Environment.NewLine + hta.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
        pb = new ProgressBar();
        grid = new DataGridView();
        bt1 = new Button();
        bt2 = new Button();
        bt3 = new Button();
        lb = new Label();
        tm = new Timer(components);
        pbIcon = new PictureBox();
        pbTitle = new PictureBox();
        p1 = new Panel();
        pb8 = new PictureBox();
        ((ISupportInitialize)grid).BeginInit();
        ((ISupportInitialize)pbIcon).BeginInit();
        ((ISupportInitialize)pbTitle).BeginInit();
        p1.SuspendLayout();
        ((ISupportInitialize)pb8).BeginInit();
        this.SuspendLayout();

        pb.BackColor = Color.Lavender;
        pb.Location = new Point(11, 434);
        pb.Name = StringDecoder.Decode(818292048);
        pb.Size = new Size(552, 15);
        pb.TabIndex = 0;

        grid.AllowUserToResizeColumns = false;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        grid.BackgroundColor = Color.White;
        grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
        grid.ColumnHeadersHeight = 40;
        grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        grid.ColumnHeadersVisible = false;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(StringDecoder.Decode(818292077), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.Padding = new Padding(3);
        cellStyle.SelectionBackColor = Color.White;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        grid.DefaultCellStyle = cellStyle;
        grid.GridColor = Color.Silver;
        grid.Location = new Point(11, 66);
        grid.MultiSelect = false;
        grid.Name = StringDecoder.Decode(818291970);
        grid.ReadOnly = true;
        grid.RowHeadersVisible = false;
        grid.RowTemplate.Height = 25;
        grid.ScrollBars = ScrollBars.Vertical;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.Size = new Size(552, 300);
        grid.TabIndex = 70;

        bt1.BackColor = Color.YellowGreen;
        bt1.BackgroundImage = (Image)resources.GetObject(StringDecoder.Decode(818292002));
        bt1.BackgroundImageLayout = ImageLayout.None;
        bt1.ForeColor = Color.Black;
        bt1.Location = new Point(197, 372);
        bt1.Name = StringDecoder.Decode(818292173);
        bt1.Size = new Size(180, 48);
        bt1.TabIndex = 71;
        bt1.Text = StringDecoder.Decode(818292184);
        bt1.TextAlign = ContentAlignment.MiddleRight;
        bt1.UseVisualStyleBackColor = false;
        bt1.Click += new EventHandler(bt1_Click);

        bt2.BackColor = Color.LavenderBlush;
        bt2.BackgroundImage = (Image)resources.GetObject(StringDecoder.Decode(818292115));
        bt2.BackgroundImageLayout = ImageLayout.None;
        bt2.ForeColor = Color.Black;
        bt2.Location = new Point(11, 372);
        bt2.Name = StringDecoder.Decode(818291271);
        bt2.Size = new Size(180, 48);
        bt2.TabIndex = 72;
        bt2.Text = StringDecoder.Decode(818291291);
        bt2.TextAlign = ContentAlignment.MiddleRight;
        bt2.UseVisualStyleBackColor = false;
        bt2.Click += new EventHandler(bt2_Click);

        bt3.BackColor = Color.Goldenrod;
        bt3.BackgroundImage = (Image)resources.GetObject(StringDecoder.Decode(818291326));
        bt3.BackgroundImageLayout = ImageLayout.None;
        bt3.ForeColor = Color.Black;
        bt3.Location = new Point(383, 372);
        bt3.Name = StringDecoder.Decode(818291232);
        bt3.Size = new Size(180, 48);
        bt3.TabIndex = 73;
        bt3.Text = StringDecoder.Decode(818291394);
        bt3.TextAlign = ContentAlignment.MiddleRight;
        bt3.UseVisualStyleBackColor = false;
        bt3.Click += new EventHandler(bt3_Click);

        lb.AutoSize = true;
        lb.BackColor = Color.Transparent;
        lb.Location = new Point(14, 452);
        lb.Name = StringDecoder.Decode(818291451);
        lb.Size = new Size(16, 13);
        lb.TabIndex = 74;
        lb.Text = StringDecoder.Decode(818291358);

        tm.Interval = 1000;
        tm.Tick += new EventHandler(tm_Tick);

        pbIcon.BackColor = Color.Transparent;
        pbIcon.Image = (Image)resources.GetObject(StringDecoder.Decode(818291364));
        pbIcon.Location = new Point(13, 12);
        pbIcon.Name = StringDecoder.Decode(818291388);
        pbIcon.Size = new Size(48, 48);
        pbIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        pbIcon.TabIndex = 75;
        pbIcon.TabStop = false;

        pbTitle.BackColor = Color.Transparent;
        pbTitle.Image = (Image)resources.GetObject(StringDecoder.Decode(818291530));
        pbTitle.Location = new Point(67, 24);
        pbTitle.Name = StringDecoder.Decode(818291554);
        pbTitle.Size = new Size(293, 21);
        pbTitle.SizeMode = PictureBoxSizeMode.CenterImage;
        pbTitle.TabIndex = 76;
        pbTitle.TabStop = false;

        p1.BackColor = Color.Transparent;
        p1.BorderStyle = BorderStyle.FixedSingle;
        p1.Controls.Add(pb8);
        p1.Controls.Add(grid);
        p1.Controls.Add(pbTitle);
        p1.Controls.Add(pb);
        p1.Controls.Add(pbIcon);
        p1.Controls.Add(bt1);
        p1.Controls.Add(lb);
        p1.Controls.Add(bt2);
        p1.Controls.Add(bt3);
        p1.Location = new Point(0, 0);
        p1.Name = StringDecoder.Decode(818291568);
        p1.Size = new Size(575, 483);
        p1.TabIndex = 77;
        p1.MouseMove += new MouseEventHandler(p1_MouseMove);
        p1.MouseDown += new MouseEventHandler(p1_MouseDown);
        p1.MouseUp += new MouseEventHandler(p1_MouseUp);

        pb8.Cursor = Cursors.Hand;
        pb8.Image = (Image)resources.GetObject(StringDecoder.Decode(818291459));
        pb8.Location = new Point(552, 3);
        pb8.Name = StringDecoder.Decode(818291495);
        pb8.Size = new Size(18, 18);
        pb8.SizeMode = PictureBoxSizeMode.StretchImage;
        pb8.TabIndex = 77;
        pb8.TabStop = false;
        pb8.Click += new EventHandler(pb8_Click);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(575, 483);
        this.Controls.Add(p1);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon)resources.GetObject(StringDecoder.Decode(818291505));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.Decode(818291648);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringDecoder.Decode(818291665);
        this.TopMost = true;
        this.Load += new EventHandler(UpdateForm_Load);
        ((ISupportInitialize)grid).EndInit();
        ((ISupportInitialize)pbIcon).EndInit();
        ((ISupportInitialize)pbTitle).EndInit();
        p1.ResumeLayout(false);
        p1.PerformLayout();
        ((ISupportInitialize)pb8).EndInit();
        this.ResumeLayout(false);
    }
}
