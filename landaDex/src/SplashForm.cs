/*
 * Shows a borderless, top-most, centred splash window whose progress bar fills one step per timer
 * tick before the window closes itself. Load sets the bar's maximum to 40, and the shared
 * tickCount drives both the filling and the closing. Errors in either handler go to Logger.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class SplashForm : Form
{
    int tickCount = 0;
    private IContainer components;
    public Label MessageLabel;
    private Timer timer1;
    private ProgressBar progressBar1;

    public SplashForm()
    {
        InitializeComponent();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
        try
        {
            tickCount = tickCount + 1;

            // The cap keeps Value within the Maximum of 40 set in Load, because a larger Value
            // makes ProgressBar throw.
            if (tickCount <= 40)
            {
                progressBar1.Value = tickCount;
            }

            // The bar stays full through ticks 41 to 46, so the window closes seven ticks after
            // the bar fills.
            if (tickCount == 47)
            {
                this.Close();
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
        }
    }
    private void SplashForm_Load(object sender, EventArgs e)
    {
        try
        {
            progressBar1.Maximum = 40;
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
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
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
        this.MessageLabel = new Label();
        this.timer1 = new Timer(this.components);
        this.progressBar1 = new ProgressBar();
        this.SuspendLayout();
        this.MessageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.MessageLabel.Font = new Font(ResourceStrings.ResolveString(-1234002267), 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.MessageLabel.ForeColor = Color.Sienna;
        this.MessageLabel.Location = new Point(12, 27);
        this.MessageLabel.Name = ResourceStrings.ResolveString(-1233995875);
        this.MessageLabel.Size = new Size(648, 321);
        this.MessageLabel.TabIndex = 0;
        this.MessageLabel.Text = ResourceStrings.ResolveString(-1233995954);
        this.MessageLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.timer1.Enabled = true;
        this.timer1.Tick += new EventHandler(this.timer1_Tick);
        this.progressBar1.Location = new Point(12, 371);
        this.progressBar1.Name = ResourceStrings.ResolveString(-1233995895);
        this.progressBar1.Size = new Size(648, 23);
        this.progressBar1.TabIndex = 1;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(672, 406);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.MessageLabel);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = ((Icon)(resources.GetObject(ResourceStrings.ResolveString(-1234002228))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.ResolveString(-1233995788);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.TopMost = true;
        this.Load += new EventHandler(this.SplashForm_Load);
        this.ResumeLayout(false);
    }
}
