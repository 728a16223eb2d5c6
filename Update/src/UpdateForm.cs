/*
 * Runs a file update in a borderless, always-on-top window. On load, each line of a text file
 * beside the executable becomes one row of a one-column table bound to the grid; each row is a
 * download address. After confirmation, processes named by an INI value are killed. A one-second
 * timer then walks the rows: each tick backs up the local file, starts an asynchronous download
 * over it and stops the timer until the download completes. After the last row an INI value is
 * written, the program is relaunched and the application exits; each event handler logs its own
 * exceptions.
 */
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
    /// <summary>
    /// Backing table for the grid; LoadData fills it once, and the timer reads the rows back
    /// through the grid.
    /// </summary>
    private DataTable tbl = new DataTable(StringDecoder.Decode(818292296));
    /// <summary>
    /// True between MouseDown and MouseUp on pnMain, so MouseMove only drags the window while the
    /// button is held.
    /// </summary>
    private bool TutucuMouseDown;
    /// <summary>
    /// File name of the row being downloaded; ProgressChanged shows it in the status text.
    /// </summary>
    private string zipAdi = String.Empty;
    /// <summary>
    /// Mouse position inside pnMain when the drag began, kept so the window moves without jumping
    /// to the cursor.
    /// </summary>
    private Point TutucuOffset;
    /// <summary>
    /// Index of the next grid row the timer handles; it only grows, so each row is handled at most
    /// once per run.
    /// </summary>
    private int satir = 0;

    private IContainer components;
    private ProgressBar progressBar;
    private DataGridView grid;
    private Button btUpdate;
    private Button bt2;
    private Button bt3;
    private Label lbStatus;
    private Timer tmUpdate;
    private PictureBox pbIcon;
    private PictureBox pbTitle;
    private Panel pnMain;
    private PictureBox pbClose;

    /// <summary>
    /// Writes the key that bt2, bt3 and the end of the update each set to a different value.
    /// </summary>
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
            GetProgramName();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads one value from the INI file under the startup path into a 255-character buffer; a
    /// missing key yields the empty default.
    /// </summary>
    private string GetProgramName()
    {
        try
        {
            StringBuilder programAdi = new StringBuilder(255);
            GetPrivateProfileString(StringDecoder.Decode(818292315), StringDecoder.Decode(818292333), String.Empty, programAdi, 255, Application.StartupPath + StringDecoder.Decode(818292227));
            return programAdi.ToString();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
            return String.Empty;
        }
    }

    /// <summary>
    /// Any failure, such as a missing list file, is logged and leaves the grid empty.
    /// </summary>
    private void LoadData()
    {
        try
        {
            tbl.Columns.Add(StringDecoder.Decode(818292248), Type.GetType(StringDecoder.Decode(818292287)));
            StreamReader okuyucu = new StreamReader(Application.StartupPath + StringDecoder.Decode(818292427));
            String adres;
            // Every line, including empty ones, becomes its own row in file order.
            while ((adres = okuyucu.ReadLine()) != null)
            {
                tbl.Rows.Add(adres);
            }
            okuyucu.Close();
            grid.DataSource = tbl;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Handlers are attached before the download starts so no event is missed; the call returns at
    /// once and the work continues in the background.
    /// </summary>
    private void DownloadFile(string adres, string filepath)
    {
        try
        {
            WebClient wc = new WebClient();
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
            wc.DownloadFileAsync(new Uri(adres), filepath);
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// ProgressPercentage runs from 0 to 100, which fits the progress bar's default range.
    /// </summary>
    private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
        try
        {
            lbStatus.Text = StringDecoder.Decode(818292449) + e.ProgressPercentage.ToString() + StringDecoder.Decode(818292457) + zipAdi + StringDecoder.Decode(818292465);
            progressBar.Value = e.ProgressPercentage;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Disposing the sender releases the client made in DownloadFile, since each download uses a
    /// fresh one.
    /// </summary>
    private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
    {
        try
        {
            ((WebClient)sender).Dispose();
            // On failure the timer is not restarted, so the remaining rows are not processed and
            // the error stays in the status label.
            if (e.Error != null)
            {
                lbStatus.Text = e.Error.Message;
                Logger.AppendLog(e.Error.Message + Environment.NewLine + e.Error.StackTrace, Text, DateTime.Now.ToString());
                return;
            }
            // Restarting the timer lets the next tick handle the next row, so downloads run one at
            // a time.
            tmUpdate.Start();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void btUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            DialogResult dr = MessageBox.Show(StringDecoder.Decode(818292382), StringDecoder.Decode(818292507), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            if (dr == DialogResult.Yes)
            {
                // Every process whose name equals the INI value is ended before any file is
                // replaced.
                Process[] proc = Process.GetProcessesByName(GetProgramName());
                foreach (Process item in proc)
                    item.Kill();

                // The first row is handled one second later, when the 1000 ms timer first ticks.
                tmUpdate.Start();
                bt2.Enabled = false;
                btUpdate.Enabled = false;
                bt3.Enabled = false;
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Overwrites an existing target; a failure, such as a source that is not there yet, is only
    /// logged, so the caller goes on to the download.
    /// </summary>
    private void FileCopy(string dosyayolu, string kopyalanacakdosyayolu)
    {
        try
        {
            File.Copy(dosyayolu, kopyalanacakdosyayolu, true);
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void bt3_Click(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringDecoder.Decode(818292533), StringDecoder.Decode(818292676), StringDecoder.Decode(818292688), Application.StartupPath + StringDecoder.Decode(818292227));
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void bt2_Click(object sender, EventArgs e)
    {
        try
        {
            WritePrivateProfileString(StringDecoder.Decode(818292533), StringDecoder.Decode(818292676), StringDecoder.Decode(818292680), Application.StartupPath + StringDecoder.Decode(818292227));
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Each call handles at most one row, then stops the timer and waits for DownloadCompleted to
    /// restart it.
    /// </summary>
    private void tmUpdate_Tick(object sender, EventArgs e)
    {
        try
        {
            // For example, with 3 grid rows the ticks at satir 0 and 1 download, and the tick at
            // satir 2 takes the finishing branch.
            if (satir <= grid.Rows.Count - 2)
            {
                zipAdi = Path.GetFileName(grid.Rows[satir].Cells[0].Value.ToString());

                // The file name picks which pair of folders is used: one for the live file and one
                // for its backup.
                if (zipAdi.IndexOf(StringDecoder.Decode(818292696)) != -1)
                {
                    string eskiDosya = Application.StartupPath + StringDecoder.Decode(818292717) + zipAdi;
                    // The backup name joins the date (two-digit day, two-digit month, four-digit
                    // year, dot-separated) with the file name, so a second run on the same day
                    // overwrites that day's backup.
                    FileCopy(eskiDosya, Application.StartupPath + StringDecoder.Decode(818292732) + DateTime.Now.ToString("dd.MM.yyyy") + StringDecoder.Decode(818292647) + zipAdi);
                    DownloadFile(grid.Rows[satir].Cells[0].Value.ToString(), Application.StartupPath + StringDecoder.Decode(818292717) + zipAdi);
                    tmUpdate.Stop();
                }
                else
                {
                    string eskiDosya = Application.StartupPath + StringDecoder.Decode(818292655) + zipAdi;
                    FileCopy(eskiDosya, Application.StartupPath + StringDecoder.Decode(818292663) + DateTime.Now.ToString("dd.MM.yyyy") + StringDecoder.Decode(818292647) + zipAdi);
                    DownloadFile(grid.Rows[satir].Cells[0].Value.ToString(), Application.StartupPath + StringDecoder.Decode(818292655) + zipAdi);
                    tmUpdate.Stop();
                }
                // satir moves on before the download finishes; DownloadCompleted only decides
                // whether the next tick happens.
                satir++;
            }
            else
            {
                tmUpdate.Stop();
                lbStatus.Text = StringDecoder.Decode(818291780);

                progressBar.Value = 0;
                // The same section and key that bt2 and bt3 write, given the value that marks a
                // finished update.
                WritePrivateProfileString(StringDecoder.Decode(818292533), StringDecoder.Decode(818292676), StringDecoder.Decode(818291723), Application.StartupPath + StringDecoder.Decode(818292227));
                MessageBox.Show(StringDecoder.Decode(818291731), StringDecoder.Decode(818291864), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                // The program is started from the same folder the second branch downloads into,
                // using the INI program name.
                Process.Start(Application.StartupPath + StringDecoder.Decode(818292655) + GetProgramName() + StringDecoder.Decode(818292043));
                Application.Exit();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void pbClose_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// pnMain covers the whole client area at (0, 0), so its coordinates equal the form's and the
    /// borderless window can be dragged from it.
    /// </summary>
    private void pnMain_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            TutucuMouseDown = true;
            TutucuOffset = e.Location;

        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void pnMain_MouseMove(object sender, MouseEventArgs e)
    {
        try
        {
            if (TutucuMouseDown == true)
            {
                // For example, with the press at (100, 20) and the cursor now at screen point
                // (600, 320), the window moves to (500, 300).
                Point ekranaKonum = this.PointToScreen(e.Location);
                this.Location = new Point(ekranaKonum.X - TutucuOffset.X, ekranaKonum.Y - TutucuOffset.Y);
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }

    private void pnMain_MouseUp(object sender, MouseEventArgs e)
    {
        try
        {
            TutucuMouseDown = false;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), Text, DateTime.Now.ToString());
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

    /// <summary>
    /// Builds the controls and wires their events; the timer is set to tick every 1000 ms but is
    /// started only by btUpdate_Click and DownloadCompleted.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
        progressBar = new ProgressBar();
        grid = new DataGridView();
        btUpdate = new Button();
        bt2 = new Button();
        bt3 = new Button();
        lbStatus = new Label();
        tmUpdate = new Timer(components);
        pbIcon = new PictureBox();
        pbTitle = new PictureBox();
        pnMain = new Panel();
        pbClose = new PictureBox();
        ((ISupportInitialize)grid).BeginInit();
        ((ISupportInitialize)pbIcon).BeginInit();
        ((ISupportInitialize)pbTitle).BeginInit();
        pnMain.SuspendLayout();
        ((ISupportInitialize)pbClose).BeginInit();
        this.SuspendLayout();

        progressBar.BackColor = Color.Lavender;
        progressBar.Location = new Point(11, 434);
        progressBar.Name = StringDecoder.Decode(818292048);
        progressBar.Size = new Size(552, 15);
        progressBar.TabIndex = 0;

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

        btUpdate.BackColor = Color.YellowGreen;
        btUpdate.BackgroundImage = (Image)resources.GetObject(StringDecoder.Decode(818292002));
        btUpdate.BackgroundImageLayout = ImageLayout.None;
        btUpdate.ForeColor = Color.Black;
        btUpdate.Location = new Point(197, 372);
        btUpdate.Name = StringDecoder.Decode(818292173);
        btUpdate.Size = new Size(180, 48);
        btUpdate.TabIndex = 71;
        btUpdate.Text = StringDecoder.Decode(818292184);
        btUpdate.TextAlign = ContentAlignment.MiddleRight;
        btUpdate.UseVisualStyleBackColor = false;
        btUpdate.Click += new EventHandler(btUpdate_Click);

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

        lbStatus.AutoSize = true;
        lbStatus.BackColor = Color.Transparent;
        lbStatus.Location = new Point(14, 452);
        lbStatus.Name = StringDecoder.Decode(818291451);
        lbStatus.Size = new Size(16, 13);
        lbStatus.TabIndex = 74;
        lbStatus.Text = StringDecoder.Decode(818291358);

        tmUpdate.Interval = 1000;
        tmUpdate.Tick += new EventHandler(tmUpdate_Tick);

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

        pnMain.BackColor = Color.Transparent;
        pnMain.BorderStyle = BorderStyle.FixedSingle;
        pnMain.Controls.Add(pbClose);
        pnMain.Controls.Add(grid);
        pnMain.Controls.Add(pbTitle);
        pnMain.Controls.Add(progressBar);
        pnMain.Controls.Add(pbIcon);
        pnMain.Controls.Add(btUpdate);
        pnMain.Controls.Add(lbStatus);
        pnMain.Controls.Add(bt2);
        pnMain.Controls.Add(bt3);
        pnMain.Location = new Point(0, 0);
        pnMain.Name = StringDecoder.Decode(818291568);
        pnMain.Size = new Size(575, 483);
        pnMain.TabIndex = 77;
        pnMain.MouseMove += new MouseEventHandler(pnMain_MouseMove);
        pnMain.MouseDown += new MouseEventHandler(pnMain_MouseDown);
        pnMain.MouseUp += new MouseEventHandler(pnMain_MouseUp);

        pbClose.Cursor = Cursors.Hand;
        pbClose.Image = (Image)resources.GetObject(StringDecoder.Decode(818291459));
        pbClose.Location = new Point(552, 3);
        pbClose.Name = StringDecoder.Decode(818291495);
        pbClose.Size = new Size(18, 18);
        pbClose.SizeMode = PictureBoxSizeMode.StretchImage;
        pbClose.TabIndex = 77;
        pbClose.TabStop = false;
        pbClose.Click += new EventHandler(pbClose_Click);

        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(575, 483);
        this.Controls.Add(pnMain);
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
        pnMain.ResumeLayout(false);
        pnMain.PerformLayout();
        ((ISupportInitialize)pbClose).EndInit();
        this.ResumeLayout(false);
    }
}
