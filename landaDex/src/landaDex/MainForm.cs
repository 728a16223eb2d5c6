/*
 * Splits a borderless, maximized window into a member half and an admin half, and opens an entry
 * dialog when either half's picture or label is clicked. On load it first sizes and centers the
 * panels. It then calls LoadSettings, which reads values from a profile file in the startup folder
 * through the Win32 private-profile API and stores two of them in public static fields. Depending
 * on a mode value, LoadSettings either puts the window in the taskbar or swaps both halves for a
 * full-window status screen, sometimes with a modal dialog on top. Load-time errors go to Logger
 * rather than to the user.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace landaDex
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static so they can be read without a MainForm instance; LoadSettings fills TitleText and
        /// SoundSetting, while ClubId and ClubName stay empty here.
        /// </summary>
        public static string ClubId = string.Empty;
        public static string ClubName = string.Empty;
        public static string TitleText = string.Empty;
        public static string SoundSetting = string.Empty;

        /// <summary>
        /// Read when the form is constructed and used as the prefix of the settings file path.
        /// </summary>
        string startupPath = Application.StartupPath;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,string key,string value,string filePath);

        /// <summary>
        /// Copies the value into retVal, truncated to size minus one characters, and returns the
        /// count copied; a missing key or file yields defValue.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defValue, StringBuilder retVal, int size, string filePath);

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer sizes assume a 988x564 client, so the halves are recomputed from
                // the actual form size: a form 1920 wide gives two 960-wide panels, with the admin
                // panel starting at x=961.
                memberPanel.Height = this.Height;
                memberPanel.Width = this.Width / 2;

                adminPanel.Height = this.Height;
                adminPanel.Width = this.Width / 2;
                adminPanel.Left = this.Width / 2 + 1;

                // The picture boxes use AutoSize, so Width and Height are the image's; for a
                // 960x1080 panel and a 256x256 image this gives Left=480-128=352 and
                // Top=540-128-50=362, i.e. 50 px above center.
                memberPictureBox.Left = memberPanel.Width / 2 - memberPictureBox.Width / 2;
                memberPictureBox.Top = memberPanel.Height / 2 - memberPictureBox.Height / 2 - 50;

                adminPictureBox.Left = adminPanel.Width / 2 - adminPictureBox.Width / 2;
                adminPictureBox.Top = adminPanel.Height / 2 - adminPictureBox.Height / 2 - 50;

                // Labels are centered the same way but pushed 100 px below center, which puts them
                // under the pictures.
                memberLabel.Left = memberPanel.Width / 2 - memberLabel.Width / 2;
                memberLabel.Top = memberPanel.Height / 2 - memberLabel.Height / 2 + 100;

                adminLabel.Left = adminPanel.Width / 2 - adminLabel.Width / 2;
                adminLabel.Top = adminPanel.Height / 2 - adminLabel.Height / 2 + 100;
                // Runs after the split layout so that the status branches, which stretch
                // statusPanel to the full form, override it.
                LoadSettings();

            }
            catch (Exception ex)
            {
                Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Reads three keys from one section of the same file, then compares the mode value against
        /// four values in separate ifs; an empty, missing or unmatched mode leaves the split layout
        /// unchanged.
        /// </summary>
        private void LoadSettings()
        {

            try
            {
                StringBuilder modeBuilder;

                // Capacity 255 matches the size argument, and the empty default makes a missing
                // key come back as an empty string.
                StringBuilder soundSettingBuilder = new StringBuilder(255);
                GetPrivateProfileString(ResourceStrings.ResolveString(-1234007450), ResourceStrings.ResolveString(-1234007468), string.Empty, soundSettingBuilder, 255, startupPath + ResourceStrings.ResolveString(-1234004724));
                SoundSetting = soundSettingBuilder.ToString();


                StringBuilder titleTextBuilder = new StringBuilder(255);
                GetPrivateProfileString(ResourceStrings.ResolveString(-1234007450), ResourceStrings.ResolveString(-1234007478), string.Empty, titleTextBuilder, 255, startupPath + ResourceStrings.ResolveString(-1234004724));
                TitleText = titleTextBuilder.ToString();


                modeBuilder = new StringBuilder(255);
                GetPrivateProfileString(ResourceStrings.ResolveString(-1234007450), ResourceStrings.ResolveString(-1234007367), string.Empty, modeBuilder, 255, startupPath + ResourceStrings.ResolveString(-1234004724));
                if (modeBuilder.ToString() == ResourceStrings.ResolveString(-1234004168))
                {

                    statusPanel.Visible = false;
                    ShowInTaskbar = true;
                    // Minimizing and then maximizing leaves the window maximized after
                    // ShowInTaskbar has been switched on.
                    WindowState = FormWindowState.Minimized;
                    WindowState = FormWindowState.Maximized;
                }

                if (modeBuilder.ToString() == ResourceStrings.ResolveString(-1234004176))
                {
                    // statusLabel is AutoSize, so its Width already reflects the new text when
                    // Left is computed; Top puts the label's top edge at the vertical middle.
                    statusPanel.Visible = true;
                    memberPanel.Visible = false;
                    adminPanel.Visible = false;
                    BackColor = Color.AliceBlue;
                    statusPanel.Location = new Point(0, 0);
                    statusPanel.Width = Width;
                    statusPanel.Height = Height;
                    statusLabel.Text = ResourceStrings.ResolveString(-1234007383);
                    statusLabel.Left = Width / 2 - statusLabel.Width / 2;
                    statusLabel.Top = Height / 2;
                    // Made visible before ShowDialog so the status screen shows behind the modal
                    // dialog; ShowDialog blocks the rest of Load until the dialog closes.
                    this.Visible = true;

                    CodeEntryForm codeEntryForm = new CodeEntryForm();
                    codeEntryForm.ShowDialog();
                }

                if (modeBuilder.ToString() == ResourceStrings.ResolveString(-1234002487))
                {
                    statusPanel.Visible = true;
                    memberPanel.Visible = false;
                    adminPanel.Visible = false;
                    BackColor = Color.AliceBlue;
                    statusPanel.Location = new Point(0, 0);
                    statusPanel.Width = Width;
                    statusPanel.Height = Height;
                    statusLabel.Text = ResourceStrings.ResolveString(-1234007306);
                    statusLabel.Left = Width / 2 - statusLabel.Width / 2;
                    statusLabel.Top = Height / 2;
                    this.Visible = true;

                    // Same status screen as the previous branch, but with a modal LoginForm.
                    LoginForm loginForm = new LoginForm();
                    loginForm.ShowDialog();
                }
                if (modeBuilder.ToString() == ResourceStrings.ResolveString(-1234002495))
                {
                    // This mode only shows a status message, with no dialog and without setting
                    // Visible.
                    statusPanel.Visible = true;
                    memberPanel.Visible = false;
                    adminPanel.Visible = false;
                    BackColor = Color.AliceBlue;
                    statusPanel.Location = new Point(0, 0);
                    statusPanel.Width = Width;
                    statusPanel.Height = Height;
                    statusLabel.Text = ResourceStrings.ResolveString(-1234007357);
                    statusLabel.Left = Width / 2 - statusLabel.Width / 2;
                    statusLabel.Top = Height / 2;
                    
                }
            }
            catch (Exception ex)
            {
                Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(),this.Text,DateTime.Now.ToString());
            }
        }
        /// <summary>
        /// Opens a non-modal CodeEntryForm, so each click creates another instance; exceptions are
        /// swallowed without logging.
        /// </summary>
        private void MemberPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                CodeEntryForm codeEntryForm = new CodeEntryForm();
                codeEntryForm.Show();

            }
            catch (Exception)
            { }
        }
        private void MemberLabel_Click(object sender, EventArgs e)
        {
            try
            {
                CodeEntryForm codeEntryForm = new CodeEntryForm();
                codeEntryForm.Show();

            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Admin counterpart of the member handlers: opens a new non-modal LoginForm on each click.
        /// </summary>
        private void AdminPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                LoginForm loginForm = new LoginForm();
                loginForm.Show();
            }
            catch (Exception)
            {
            }
        }

        private void AdminLabel_Click(object sender, EventArgs e)
        {
            try
            {
                LoginForm loginForm = new LoginForm();
                loginForm.Show();
            }
            catch (Exception)
            {
            }
        }

        private void CloseLabel_Click(object sender, EventArgs e)
        {
            // Closes only this form, unlike ExitLabel and Shutdown, which call Application.Exit to
            // close all open forms.
            Close();
        }

        private void ExitLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception ex)
            {
                Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// With no window border, this context-menu item is the only way this form offers to
        /// minimize.
        /// </summary>
        private void MinimizeMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
            }
            catch (Exception)
            {

            }
        }

        private void ShutdownMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception ex)
            {
                Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }
}
