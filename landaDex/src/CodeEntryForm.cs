/*
 * Runs a full-screen check-in form. A code typed into the text box is looked up in a SQL Server
 * database when Enter is pressed, and each matching row is passed to EvaluateMember.
 * EvaluateMember sends the row down a day-count path (ProcessTimedSubscription) or a session-count
 * path (ProcessSessionSubscription), and these show the outcome on labels and an info panel. Every
 * outcome is also written as the same five keys of one section in a profile file next to the
 * executable. A one-second timer counts idle ticks; after ten it clears the display, reloads
 * display settings and may close the form. The shared state is resetTimer, idleSeconds,
 * closeWhenIdle and accessSetting, which Load fills before any code is entered.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data;
using landaDex;
/// <summary>
/// Form that owns the whole check-in cycle: key press, database lookup, branch by row type,
/// display, profile-file output and the timed return to the idle screen.
/// </summary>
public sealed class CodeEntryForm : Form
{
    /// <summary>
    /// Set to true by LoadDisplaySettings when the profile key does not match the resolved value.
    /// Nothing in this class sets it back to false. It makes resetTimer_Tick close the form after
    /// the idle reset.
    /// </summary>
    private bool closeWhenIdle = false;
    /// <summary>
    /// Counts resetTimer ticks at one per second. It goes back to 0 on every text change and after
    /// each idle reset, so a reset needs ten ticks with no typing.
    /// </summary>
    private int idleSeconds = 0;
    private System.ComponentModel.IContainer components = null;
    private Label codeCaptionLabel;
    private Panel entryPanel;
    private TextBox codeTextBox;
    private Label resultLabel;
    private Panel infoPanel;
    private Label daysLeftLabel;
    private PictureBox infoPictureBox;
    private Label remainingLabel;
    private Timer resetTimer;
    private Label titleLabel;
    private PictureBox closePictureBox;
    private Label exitLabel;
    /// <summary>
    /// Filled by LoadAccessSetting, with a resolved fallback when the profile value is empty.
    /// EvaluateMember passes it to AccessChecker.IsAccessExpired and puts it in the message shown
    /// when that check fails.
    /// </summary>
    private string accessSetting = string.Empty;
    private ContextMenuStrip formContextMenu;
    private ToolStripMenuItem minimizeMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private Label dateInfoLabel;
    private PictureBox logoPictureBox;

    public CodeEntryForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Positions the panels from the form's current size, then loads settings and gives the code
    /// box focus. At the design size of 980 by 515, entryPanel gets Top 257 - 79 = 178 and Left 490
    /// - 212 = 278, so its bottom edge sits on the vertical centre. infoPanel gets Left 980 - (324
    /// + 50) = 606. Because the form starts maximized, the real numbers come from the screen size
    /// at load.
    /// </summary>
    private void CodeEntryForm_Load(object sender, EventArgs e)
    {
        try
        {
            entryPanel.Top = this.Height / 2 - entryPanel.Height;
            entryPanel.Left = this.Width / 2 - entryPanel.Width / 2;
            infoPanel.Left = this.Width - (infoPanel.Width + 50);
            titleLabel.Text = MainForm.TitleText + Environment.NewLine + ResourceStrings.ResolveString(-1234007383);
            // Centred after the Text assignment so that Width already reflects the new two-line
            // text, since the label is AutoSize.
            titleLabel.Left = this.Width / 2 - titleLabel.Width / 2;
            LoadAccessSetting();
            LoadDisplaySettings();
            // Activating the form and setting ActiveControl lets a scanner or keyboard type
            // straight into codeTextBox without a click.
            this.Activate();
            this.ActiveControl = codeTextBox;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Win32 profile-file functions. WritePrivateProfileString sets Key to Val under Section in
    /// filePath. GetPrivateProfileString copies the value, or Def when the key is absent, into
    /// retVal, truncated to Size characters.
    /// </summary>
    [DllImport("kernel32")]
private static extern long WritePrivateProfileString(string Section, string Key, string Val, string filePath);
[DllImport("kernel32")]
private static extern int GetPrivateProfileString(string Section, string Key, string Def, StringBuilder retVal, int Size, string filePath);

    /// <summary>
    /// Doubles every single quote, so O'Neil becomes O''Neil. A null input returns null, and
    /// concatenating null into the query adds nothing.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Only a carriage return (Enter) starts a lookup. The timer is stopped first so an idle reset
    /// cannot clear the labels or the text box while CheckCode is still working. Other keys reach
    /// the text box unchanged, and TextChanged resets the idle counter.
    /// </summary>
    private void codeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            if (e.KeyChar == '\r')
            {
                resetTimer.Stop();
                CheckCode();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Builds a query from the typed code, evaluates every returned row, reports a not-found
    /// outcome when there are none, and then re-arms the idle timer.
    /// </summary>
    private void CheckCode()
    {
        try
        {
            SqlDataReader dr;
            SqlConnection baglanti;
            baglanti = new SqlConnection(StartupConfig.ReadSettings()); baglanti.Open();
            String sorgu;
            // The typed text is searched for ten resolved substrings. If any one occurs, a
            // different query prefix is used; both branches share the same suffix and the same
            // escaped code in the middle.
            if (codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234004168)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234004176)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002487)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002495)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002887)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002895)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002903)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002911)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002919)) != -1 || codeTextBox.Text.IndexOf(ResourceStrings.ResolveString(-1234002927)) != -1)
            {
                sorgu = ResourceStrings.ResolveString(-1233995808) + EscapeSqlValue(codeTextBox.Text) + ResourceStrings.ResolveString(-1233996099);
            }
            else
            {
                sorgu = ResourceStrings.ResolveString(-1233996122) + EscapeSqlValue(codeTextBox.Text) + ResourceStrings.ResolveString(-1233996099);
            }
            // The reader stays open while EvaluateMember runs for each row. The processing methods
            // it calls open their own connections, so they never share this one.
            SqlCommand cmd = new SqlCommand(sorgu, baglanti); dr = cmd.ExecuteReader();
            // Records whether at least one row came back. With two matching rows, EvaluateMember
            // runs twice and the second run's output overwrites the first.
            bool bulundu = false;
            while (dr.Read())
            {
                bulundu = true;
                EvaluateMember(dr[ResourceStrings.ResolveString(-1234008400)].ToString(), dr[ResourceStrings.ResolveString(-1234008407)].ToString(), dr[ResourceStrings.ResolveString(-1234008417)].ToString(), dr[ResourceStrings.ResolveString(-1234008433)].ToString(), dr[ResourceStrings.ResolveString(-1234008322)].ToString(), dr[ResourceStrings.ResolveString(-1234008349)].ToString(), dr[ResourceStrings.ResolveString(-1234008805)].ToString(), dr[ResourceStrings.ResolveString(-1234008365)].ToString(), dr[ResourceStrings.ResolveString(-1234008783)].ToString(), dr[ResourceStrings.ResolveString(-1234008705)].ToString());
            }
            // Not found: the result label gets a message, and the five profile keys are
            // overwritten. The first key gets a resolved text, the middle three become empty, and
            // the last gets the resolved value that every other outcome also writes there. A
            // reader of that file therefore always sees only the latest outcome.
            if (!bulundu)
            {
                resultLabel.Text = ResourceStrings.ResolveString(-1233996429);
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1233996403), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                // Sound is played only when MainForm.SoundSetting equals this resolved value; the
                // same test gates every sound in this class.
                if (MainForm.SoundSetting == ResourceStrings.ResolveString(-1234004168))
                {

                    SoundEffects.PlayNotFoundSound();
                }
            }
            // Cleared only after the row loop. ProcessSessionSubscription and GetRemainingSessions
            // read codeTextBox.Text during the loop, so clearing it earlier would send an empty
            // code to their queries. Setting Text also fires TextChanged, which puts idleSeconds
            // back to 0 before the timer restarts.
            codeTextBox.Text = string.Empty;
            resetTimer.Start();
            baglanti.Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            // Restarting the timer here means a failed lookup still returns the screen to idle ten
            // ticks later.
            resetTimer.Start();
        }
    }

    /// <summary>
    /// Chooses one of three outcomes for a row. (1) Type equals the first resolved value and today
    /// is on or after pasifTarih: the day-count path, if AccessChecker allows it. (2) Type equals
    /// the second resolved value and kalanSeans is at least 1: the session path, if DateValidator
    /// allows it. (3) Anything else, including the first type before pasifTarih, or kalanSeans of 0
    /// or below, takes the final branch.
    /// </summary>
    private void EvaluateMember(string kimlik, string barkod, string tur, string aboneGun, string pasifTarih, string kalanSeans, string grup, string baslangicTarihi, string bitisTarihi, string kalanAbone)
    {
        try
        {
            // Today at midnight, so that a pasifTarih stored without a time counts as reached for
            // the whole of that day.
            DateTime gun = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            // Convert.ToDateTime and Convert.ToInt32 use the current culture. A value that does
            // not parse throws, which the catch below logs, and then nothing is shown or written
            // for this row.
            if (tur == ResourceStrings.ResolveString(-1234008724) && gun >= Convert.ToDateTime(pasifTarih))
            {
                if (AccessChecker.IsAccessExpired(kimlik, accessSetting))
                {
                    ProcessTimedSubscription(kimlik, barkod, tur, Convert.ToInt32(aboneGun), kalanAbone);
                }
                else
                {
                    // Access refused: a SplashForm shows the setting text, and the five profile
                    // keys record the refusal in the same section and file used for every other
                    // outcome.
                    SplashForm mesaj = new SplashForm(); mesaj.MessageLabel.Text = accessSetting + ResourceStrings.ResolveString(-1233996798); mesaj.Show();
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), accessSetting + ResourceStrings.ResolveString(-1233996736), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1233996640), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), String.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                }
            }
            else if (tur == ResourceStrings.ResolveString(-1234008730) && Convert.ToInt32(kalanSeans) >= 1)
            {
                // Reached only for the session type with at least one session left; for example, a
                // kalanSeans of "0" drops to the final else instead. DateValidator decides from
                // grup and the two dates whether today falls in the allowed window.
                if (DateValidator.IsWithinValidity(kimlik, grup, baslangicTarihi, bitisTarihi))
                {
                    ProcessSessionSubscription(kimlik, barkod, tur, Convert.ToInt32(kalanSeans), kalanAbone, grup, baslangicTarihi, bitisTarihi);
                }
                else
                {
                    // Outside the window: the message lists the start and end dates, the sessions
                    // left and kalanAbone. The profile keys carry similar text, with the session
                    // count in the second key.
                    SplashForm mesaj = new SplashForm();
                    mesaj.MessageLabel.Text = Convert.ToDateTime(baslangicTarihi).ToShortDateString() + ResourceStrings.ResolveString(-1233996548) + Convert.ToDateTime(bitisTarihi).ToShortDateString() + ResourceStrings.ResolveString(-1233996554) + kalanSeans + ResourceStrings.ResolveString(-1233997035) + kalanAbone + ResourceStrings.ResolveString(-1234008689);
                    mesaj.Show();
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), Convert.ToDateTime(baslangicTarihi).ToShortDateString() + ResourceStrings.ResolveString(-1233996548) + Convert.ToDateTime(bitisTarihi).ToShortDateString() + ResourceStrings.ResolveString(-1233996931), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1234009054) + kalanSeans, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), String.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                }
            }
            else
            {
                // Fallback for every row the two conditions above reject. It shows a resolved
                // message and records it, with kalanAbone in the fourth key.
                SplashForm mesaj = new SplashForm();
                mesaj.MessageLabel.Text = ResourceStrings.ResolveString(-1233996868); mesaj.Show();
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1233996905), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1233996807), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), String.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));

                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads the access setting from the profile file located by a different resolved suffix than
    /// the output file. The buffer holds 256 characters and 255 is passed as the size, leaving room
    /// for the terminator.
    /// </summary>
    private void LoadAccessSetting()
    {
        try
        {
            StringBuilder Data = new StringBuilder(256);
            GetPrivateProfileString(ResourceStrings.ResolveString(-1233996832), ResourceStrings.ResolveString(-1233996846), string.Empty, Data, 255, Application.StartupPath + ResourceStrings.ResolveString(-1234004724));
            accessSetting = Data.ToString();
            // An absent or empty key comes back as the empty default, and a resolved default
            // replaces it. If the read throws, the field keeps its previous value, which starts as
            // empty.
            if (accessSetting == string.Empty)
            {
                accessSetting = ResourceStrings.ResolveString(-1234004168);
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Re-reads pasifTarih and aboneGun for kimlik, counts the days used, and either admits the
    /// member with the days remaining or reports expiry. The gun argument is not read; aboneGun
    /// comes from the query instead.
    /// </summary>
    private void ProcessTimedSubscription(string kimlik, string barkod, string tur, int gun, string kalanAbone)
    {
        try
        {
            SqlConnection baglanti;
            SqlCommand cmd; SqlDataReader dr;
            baglanti = new SqlConnection(StartupConfig.ReadSettings()); baglanti.Open();
            String sorgu = ResourceStrings.ResolveString(-1234008702) + EscapeSqlValue(kimlik) + ResourceStrings.ResolveString(-1234009031);
            cmd = new SqlCommand(sorgu, baglanti); dr = cmd.ExecuteReader();
            // Default used when the query returns no rows. With several rows, the loop keeps the
            // last row's values.
            DateTime pasifTarih = Convert.ToDateTime(ResourceStrings.ResolveString(-1234009039));
            Int32 aboneGun = 0;
            while (dr.Read())
            {
                pasifTarih = Convert.ToDateTime(dr[ResourceStrings.ResolveString(-1234008322)].ToString());
                aboneGun = Convert.ToInt32(dr[ResourceStrings.ResolveString(-1234008433)].ToString());
            }
            baglanti.Dispose();
            cmd.Dispose();
            dr.Dispose();
            TimeSpan fark;
            // Adding one day makes the start day count as day 1. Example: pasifTarih nine days and
            // fifteen hours ago gives 10 days 15 hours after the addition, so fark.Days is 10.
            // With aboneGun 30, 10 <= 30 admits the member with 20 days left. When fark.Days
            // equals aboneGun, the member is admitted with 0 left.
            fark = System.DateTime.Now - pasifTarih;
            fark += TimeSpan.FromDays(1);
            if (fark.Days <= aboneGun)
            {
                resultLabel.Text = ResourceStrings.ResolveString(-1234008743) + barkod;
                infoPanel.Visible = true;
                daysLeftLabel.Text = ResourceStrings.ResolveString(-1234009054) + Convert.ToString(aboneGun - fark.Days) + ResourceStrings.ResolveString(-1234009080);
                remainingLabel.Text = ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689);
                dateInfoLabel.Text = ResourceStrings.ResolveString(-1234008964) + pasifTarih.ToShortDateString();
                // LogEntry also shows a low-days warning when this remaining count is 3 or less,
                // so the warning SplashForm appears on top of the admission display.
                LogEntry(kimlik, ResourceStrings.ResolveString(-1233997265), aboneGun - fark.Days, kalanAbone);
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1234008743) + barkod, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1234009054) + Convert.ToString(aboneGun - fark.Days) + ResourceStrings.ResolveString(-1234009080), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), String.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                if (MainForm.SoundSetting == ResourceStrings.ResolveString(-1234004168))
                {
                    SoundEffects.PlayWelcomeSound();
                }
            }
            else
            {
                // Expired: the info panel still opens, with a resolved expiry text instead of a
                // day count, and kalanAbone is shown in the same way as on admission.
                resultLabel.Text = ResourceStrings.ResolveString(-1233997279);

                if (MainForm.SoundSetting == ResourceStrings.ResolveString(-1234004168))
                {
                    SoundEffects.PlayExpiredSound();
                }
                infoPanel.Visible = true;
                daysLeftLabel.Text = ResourceStrings.ResolveString(-1233997302);
                remainingLabel.Text = ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689);
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1233996905), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1233997302), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));

                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
            }
            // Restarted on both branches, so the screen returns to idle ten ticks after either
            // result.
            resetTimer.Start();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Decrements the session count in the database, reads it back and admits the member only if
    /// the stored value matches. Otherwise it calls itself with deneme + 1. Calls run with deneme
    /// 0, 1, 2 and 3, and only the first three may retry, so there are at most four attempts. The
    /// update and the read-back both use codeTextBox.Text, not barkod.
    /// </summary>
    private void ProcessSessionSubscription(string kimlik, string barkod, string tur, int gun, string kalanAbone, string grup, string baslangicTarihi, string bitisTarihi, int deneme = 0)
    {
        try
        {
            // gun arrives as the current kalanSeans, for example 5. After the decrement, 4 is
            // written and then expected back.
            gun--;
            SqlConnection baglanti;
            SqlDataReader dr;
            SqlCommand cmd;
            baglanti = new SqlConnection(StartupConfig.ReadSettings()); baglanti.Open();
            String sorgu = ResourceStrings.ResolveString(-1233997202) + EscapeSqlValue(codeTextBox.Text) + ResourceStrings.ResolveString(-1233997139);
            cmd = new SqlCommand(sorgu, baglanti);
            // The new count is bound as a VarChar parameter holding the decimal text of gun.
            cmd.Parameters.Add(ResourceStrings.ResolveString(-1233997146), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233997146)].Value = gun.ToString();
            cmd.ExecuteNonQuery(); baglanti.Close();
            // GetRemainingSessions returns -1 on failure. Since gun is at least 0 here (kalanSeans
            // was at least 1), a failed read never counts as a match and leads to a retry.
            if (GetRemainingSessions(codeTextBox.Text) == gun)
            {
                LogEntry(kimlik, ResourceStrings.ResolveString(-1233997161), gun, kalanAbone);
                resultLabel.Text = ResourceStrings.ResolveString(-1234008743) + barkod;
                infoPanel.Visible = true;
                daysLeftLabel.Text = ResourceStrings.ResolveString(-1234009054) + gun + ResourceStrings.ResolveString(-1234009003);
                remainingLabel.Text = ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689);
                // The date range is shown only for the grup equal to this resolved value. For
                // other groups dateInfoLabel is left as it was.
                if (grup == ResourceStrings.ResolveString(-1234004176))
                {
                    dateInfoLabel.Text = ResourceStrings.ResolveString(-1234009014) + Convert.ToDateTime(baslangicTarihi).ToShortDateString() + ResourceStrings.ResolveString(-1234008927) + Convert.ToDateTime(bitisTarihi).ToShortDateString();
                }
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1234008743) + barkod, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                if (grup == ResourceStrings.ResolveString(-1234004176))
                {
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1234009054) + gun + ResourceStrings.ResolveString(-1234009003), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    // Substring(0, 10) keeps the first ten characters of each date string. A
                    // shorter string throws, and the catch logs it after the first profile key has
                    // already been written.
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), baslangicTarihi.Substring(0, 10) + ResourceStrings.ResolveString(-1233996548) + bitisTarihi.Substring(0, 10) + ResourceStrings.ResolveString(-1233997174), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                }
                else
                {
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1234009054) + gun + ResourceStrings.ResolveString(-1234009003), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                }
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), ResourceStrings.ResolveString(-1234008672) + kalanAbone + ResourceStrings.ResolveString(-1234008689), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                if (MainForm.SoundSetting == ResourceStrings.ResolveString(-1234004168))
                {
                    SoundEffects.PlayWelcomeSound();
                }
                // The timer is restarted only on a confirmed match. After four mismatches nothing
                // here restarts it, though CheckCode does once its row loop ends.
                resetTimer.Start();
            }
            else if (deneme < 3)
            {
                // Restores the original count so the retry decrements from the same value and
                // writes the same target again, instead of removing a second session.
                gun++;
                ProcessSessionSubscription(kimlik, barkod, tur, gun, kalanAbone, grup, baslangicTarihi, bitisTarihi, deneme + 1);
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Returns the session count stored for barkod, taken from the last row read. It returns 0 when
    /// no row matches and -1 when the query fails, after logging the error.
    /// </summary>
    private Int32 GetRemainingSessions(String barkod)
    {
        SqlConnection baglanti;
        SqlDataReader dr;
        SqlCommand cmd;
        try
        {
            baglanti = new SqlConnection(StartupConfig.ReadSettings()); baglanti.Open();
            String sorgu = ResourceStrings.ResolveString(-1233997119) + EscapeSqlValue(barkod) + ResourceStrings.ResolveString(-1233997139);
            cmd = new SqlCommand(sorgu, baglanti); dr = cmd.ExecuteReader();
            int gun = 0;
            while (dr.Read())
            {
                gun = Convert.ToInt32(dr[ResourceStrings.ResolveString(-1234008349)].ToString());
            }
            baglanti.Close();
            return gun;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            return -1;
        }
    }

    /// <summary>
    /// Inserts one log row using parameters for kimlik, the current short date and time, and
    /// girisTuru. For the timed type, one parameter carries the remaining days and the other a
    /// resolved constant; for the session type the two are swapped. For any other girisTuru,
    /// neither of those two parameters is added.
    /// </summary>
    private void LogEntry(string kimlik, string girisTuru, int gun, string kalanAbone)
    {
        try
        {
            SqlConnection baglanti;
            SqlCommand cmd;
            baglanti = new SqlConnection(StartupConfig.ReadSettings());
            baglanti.Open();
            String sorgu = ResourceStrings.ResolveString(-1233997555);
            cmd = new SqlCommand(sorgu, baglanti);
            cmd.Parameters.Add(ResourceStrings.ResolveString(-1234009405), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1234009405)].Value = kimlik;
            cmd.Parameters.Add(ResourceStrings.ResolveString(-1233997763), SqlDbType.DateTime); cmd.Parameters[ResourceStrings.ResolveString(-1233997763)].Value = System.DateTime.Now.ToShortDateString();
            cmd.Parameters.Add(ResourceStrings.ResolveString(-1233997777), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233997777)].Value = System.DateTime.Now.ToShortTimeString();
            cmd.Parameters.Add(ResourceStrings.ResolveString(-1233997800), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233997800)].Value = girisTuru;
            // Both types raise a warning SplashForm and overwrite the profile keys when gun is 3
            // or less. For example, 3 or 0 triggers it and 4 does not. The warning is raised
            // before the insert runs, so it appears even if the insert then fails.
            if (girisTuru == ResourceStrings.ResolveString(-1233997265))
            {
                cmd.Parameters.Add(ResourceStrings.ResolveString(-1233997815), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233997815)].Value = gun;
                if (gun <= 3)
                {
                    SplashForm mesaj = new SplashForm();
                    mesaj.MessageLabel.Text = ResourceStrings.ResolveString(-1233997705) + gun + ResourceStrings.ResolveString(-1233997721);
                    mesaj.Show(); WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1233997705) + gun + ResourceStrings.ResolveString(-1233997586), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1233997616), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                }
                cmd.Parameters.Add(ResourceStrings.ResolveString(-1233993942), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233993942)].Value = ResourceStrings.ResolveString(-1234004168);
            }
            else if (girisTuru == ResourceStrings.ResolveString(-1233997161))
            {
                cmd.Parameters.Add(ResourceStrings.ResolveString(-1233997815), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233997815)].Value = ResourceStrings.ResolveString(-1234004168);
                if (gun <= 3)
                {
                    SplashForm mesaj = new SplashForm();
                    mesaj.MessageLabel.Text = ResourceStrings.ResolveString(-1233993967) + gun + ResourceStrings.ResolveString(-1233993977);
                    mesaj.Show(); WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996381), ResourceStrings.ResolveString(-1233993967) + gun + ResourceStrings.ResolveString(-1233993846), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996338), ResourceStrings.ResolveString(-1233997616), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996744), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996764), string.Empty, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                    WritePrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233996778), ResourceStrings.ResolveString(-1234004176), Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
                }
                cmd.Parameters.Add(ResourceStrings.ResolveString(-1233993942), SqlDbType.VarChar); cmd.Parameters[ResourceStrings.ResolveString(-1233993942)].Value = gun;
            }
            // kalanAbone arrives as text and is bound to a Decimal parameter. It is converted when
            // the command executes, so text that is not numeric makes ExecuteNonQuery throw, and
            // the catch logs that.
            cmd.Parameters.Add(ResourceStrings.ResolveString(-1234010049), SqlDbType.Decimal); cmd.Parameters[ResourceStrings.ResolveString(-1234010049)].Value = kalanAbone;
            cmd.CommandText = sorgu;
            cmd.ExecuteNonQuery();
            baglanti.Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Reads the close-button setting and an optional logo path, each from its own profile file.
    /// Runs at load and again at every idle reset, so changes to either file take effect on the
    /// next reset.
    /// </summary>
    private void LoadDisplaySettings()
    {
        try
        {
            String calismaDizini = Application.StartupPath;
            StringBuilder Data = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.ResolveString(-1234007450), ResourceStrings.ResolveString(-1234007367), string.Empty, Data, 255, calismaDizini + ResourceStrings.ResolveString(-1234004724));
            // A matching value hides the close picture box and leaves closeWhenIdle as it was. Any
            // other value, including an empty or missing key, makes the form close itself after
            // the next idle reset.
            if (Data.ToString() == ResourceStrings.ResolveString(-1234004176))
            {
                closePictureBox.Visible = false;
            }
            else
            {
                closeWhenIdle = true;
            }
            StringBuilder logoYolu = new StringBuilder(255);
            GetPrivateProfileString(ResourceStrings.ResolveString(-1233996366), ResourceStrings.ResolveString(-1233993745), string.Empty, logoYolu, 255, Application.StartupPath + ResourceStrings.ResolveString(-1233996312));
            if (logoYolu.Length > 0)
            {
                // The old image is disposed only after the new one is assigned, so the PictureBox
                // never paints a disposed image. If Image.FromFile throws, for example when the
                // file is missing, the old logo stays in place.
                Image eskiLogo = logoPictureBox.Image;
                logoPictureBox.Image = Image.FromFile(logoYolu.ToString());
                if (eskiLogo != null) eskiLogo.Dispose();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Fires once a second; the designer enables it, so counting starts as soon as the form exists.
    /// On the tenth tick without typing, it hides and clears the result display, stops itself,
    /// reloads display settings, refocuses the code box and closes the form when closeWhenIdle is
    /// set. Because it stops itself, the next count begins only after CheckCode or a processing
    /// path restarts it.
    /// </summary>
    private void resetTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            idleSeconds++;
            if (idleSeconds >= 10)
            {
                infoPanel.Visible = false;
                daysLeftLabel.Text = string.Empty;
                remainingLabel.Text = string.Empty;
                resultLabel.Text = string.Empty;
                codeTextBox.Text = string.Empty;
                idleSeconds = 0;
                resetTimer.Stop();
                LoadDisplaySettings();
                this.ActiveControl = codeTextBox;
                if (closeWhenIdle)
                {
                    Close();
                }
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Any change in the text, including the programmatic clear in CheckCode, restarts the idle
    /// count from zero.
    /// </summary>
    private void codeTextBox_TextChanged(object sender, EventArgs e)
    {
        try
        {
            idleSeconds = 0;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Close ends only this form, while exitLabel and the exit menu item call Application.Exit,
    /// which ends the whole application.
    /// </summary>
    private void closePictureBox_Click(object sender, EventArgs e)
    {
        try
        {
            Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void exitLabel_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    private void CodeEntryForm_MinimumSizeChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Exceptions here are swallowed without logging, unlike the other handlers in this class.
    /// </summary>
    private void minimizeMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            WindowState = FormWindowState.Minimized;
        }
        catch (Exception)
        {
        }
    }

    private void exitMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hata)
        {

            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// components owns resetTimer and formContextMenu, because both were constructed with it, so
    /// disposing it stops the timer and frees the menu.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The form is borderless, maximized and centred, and uses formContextMenu as
    /// its right-click menu. resetTimer is created enabled with a 1000 ms interval. The Load
    /// handler is attached last, so CodeEntryForm_Load sees every control fully built.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeEntryForm));
        codeCaptionLabel = new Label();
        entryPanel = new Panel();
        codeTextBox = new TextBox();
        resultLabel = new Label();
        infoPanel = new Panel();
        dateInfoLabel = new Label();
        infoPictureBox = new PictureBox();
        remainingLabel = new Label();
        daysLeftLabel = new Label();
        resetTimer = new Timer(components);
        titleLabel = new Label();
        closePictureBox = new PictureBox();
        exitLabel = new Label();
        formContextMenu = new ContextMenuStrip(components);
        minimizeMenuItem = new ToolStripMenuItem();
        exitMenuItem = new ToolStripMenuItem();
        logoPictureBox = new PictureBox();
        entryPanel.SuspendLayout();
        infoPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)infoPictureBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)closePictureBox).BeginInit();
        formContextMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
        this.SuspendLayout();
        codeCaptionLabel.AutoSize = true;
        codeCaptionLabel.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        codeCaptionLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        codeCaptionLabel.Location = new System.Drawing.Point(4, 6);
        codeCaptionLabel.Name = ResourceStrings.ResolveString(-1234002362);
        codeCaptionLabel.Size = new System.Drawing.Size(85, 25);
        codeCaptionLabel.TabIndex = 1;
        codeCaptionLabel.Text = ResourceStrings.ResolveString(-1233993768);
        entryPanel.Controls.Add(codeTextBox);
        entryPanel.Controls.Add(resultLabel);
        entryPanel.Controls.Add(codeCaptionLabel);
        entryPanel.Location = new System.Drawing.Point(356, 311);
        entryPanel.Name = ResourceStrings.ResolveString(-1233993791);
        entryPanel.Size = new System.Drawing.Size(424, 79);
        entryPanel.TabIndex = 3;
        codeTextBox.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        codeTextBox.Location = new System.Drawing.Point(95, 3);
        codeTextBox.Name = ResourceStrings.ResolveString(-1233994194);
        codeTextBox.Size = new System.Drawing.Size(278, 30);
        codeTextBox.TabIndex = 2;
        codeTextBox.TextChanged += new System.EventHandler(codeTextBox_TextChanged);
        codeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(codeTextBox_KeyPress);
        resultLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
        resultLabel.AutoSize = true;
        resultLabel.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        resultLabel.ForeColor = System.Drawing.Color.OliveDrab;
        resultLabel.Location = new System.Drawing.Point(95, 47);
        resultLabel.Name = ResourceStrings.ResolveString(-1233995934);
        resultLabel.Size = new System.Drawing.Size(0, 25);
        resultLabel.TabIndex = 3;
        resultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        infoPanel.Controls.Add(dateInfoLabel);
        infoPanel.Controls.Add(infoPictureBox);
        infoPanel.Controls.Add(remainingLabel);
        infoPanel.Controls.Add(daysLeftLabel);
        infoPanel.Location = new System.Drawing.Point(644, 23);
        infoPanel.Name = ResourceStrings.ResolveString(-1233994219);
        infoPanel.Size = new System.Drawing.Size(324, 99);
        infoPanel.TabIndex = 4;
        infoPanel.Visible = false;
        dateInfoLabel.AutoSize = true;
        dateInfoLabel.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        dateInfoLabel.ForeColor = System.Drawing.Color.SteelBlue;
        dateInfoLabel.Location = new System.Drawing.Point(3, 75);
        dateInfoLabel.Name = ResourceStrings.ResolveString(-1234007273);
        dateInfoLabel.Size = new System.Drawing.Size(0, 18);
        dateInfoLabel.TabIndex = 3;
        infoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1234007056))));
        infoPictureBox.Location = new System.Drawing.Point(0, 0);
        infoPictureBox.Name = ResourceStrings.ResolveString(-1234007080);
        infoPictureBox.Size = new System.Drawing.Size(72, 72);
        infoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        infoPictureBox.TabIndex = 2;
        infoPictureBox.TabStop = false;
        remainingLabel.AutoSize = true;
        remainingLabel.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        remainingLabel.ForeColor = System.Drawing.Color.SteelBlue;
        remainingLabel.Location = new System.Drawing.Point(90, 43);
        remainingLabel.Name = ResourceStrings.ResolveString(-1234007132);
        remainingLabel.Size = new System.Drawing.Size(148, 18);
        remainingLabel.TabIndex = 1;
        remainingLabel.Text = ResourceStrings.ResolveString(-1234007156);
        daysLeftLabel.AutoSize = true;
        daysLeftLabel.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        daysLeftLabel.ForeColor = System.Drawing.Color.SteelBlue;
        daysLeftLabel.Location = new System.Drawing.Point(90, 15);
        daysLeftLabel.Name = ResourceStrings.ResolveString(-1234007497);
        daysLeftLabel.Size = new System.Drawing.Size(145, 18);
        daysLeftLabel.TabIndex = 0;
        daysLeftLabel.Text = ResourceStrings.ResolveString(-1234007522);
        resetTimer.Enabled = true;
        resetTimer.Interval = 1000;
        resetTimer.Tick += new System.EventHandler(resetTimer_Tick);
        titleLabel.AutoSize = true;
        titleLabel.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234002267), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        titleLabel.ForeColor = System.Drawing.Color.Peru;
        titleLabel.Location = new System.Drawing.Point(538, 242);
        titleLabel.Name = ResourceStrings.ResolveString(-1233994234);
        titleLabel.Size = new System.Drawing.Size(38, 31);
        titleLabel.TabIndex = 5;
        titleLabel.Text = ResourceStrings.ResolveString(-1233995954);
        closePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        closePictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1233994128))));
        closePictureBox.Location = new System.Drawing.Point(12, 12);
        closePictureBox.Name = ResourceStrings.ResolveString(-1233994149);
        closePictureBox.Size = new System.Drawing.Size(64, 64);
        closePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        closePictureBox.TabIndex = 6;
        closePictureBox.TabStop = false;
        closePictureBox.Click += new System.EventHandler(closePictureBox_Click);
        exitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        exitLabel.Cursor = System.Windows.Forms.Cursors.Hand;
        exitLabel.Location = new System.Drawing.Point(948, 2);
        exitLabel.Name = ResourceStrings.ResolveString(-1234007911);
        exitLabel.Size = new System.Drawing.Size(30, 23);
        exitLabel.TabIndex = 7;
        exitLabel.Text = ResourceStrings.ResolveString(-1234007926);
        exitLabel.Click += new System.EventHandler(exitLabel_Click);
        formContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { minimizeMenuItem, exitMenuItem });
        formContextMenu.Name = ResourceStrings.ResolveString(-1234007736);
        formContextMenu.Size = new System.Drawing.Size(248, 56);
        minimizeMenuItem.BackColor = System.Drawing.Color.WhiteSmoke;
        minimizeMenuItem.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234006583), 12F);
        minimizeMenuItem.ForeColor = System.Drawing.Color.CadetBlue;
        minimizeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1234007635))));
        minimizeMenuItem.Name = ResourceStrings.ResolveString(-1234007672);
        minimizeMenuItem.Size = new System.Drawing.Size(247, 26);
        minimizeMenuItem.Text = ResourceStrings.ResolveString(-1234007571);
        minimizeMenuItem.Click += new System.EventHandler(minimizeMenuItem_Click);
        exitMenuItem.BackColor = System.Drawing.Color.WhiteSmoke;
        exitMenuItem.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1234006583), 12F);
        exitMenuItem.ForeColor = System.Drawing.Color.Firebrick;
        exitMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1234007599))));
        exitMenuItem.Name = ResourceStrings.ResolveString(-1234008020);
        exitMenuItem.Size = new System.Drawing.Size(247, 26);
        exitMenuItem.Text = ResourceStrings.ResolveString(-1234008047);
        exitMenuItem.Click += new System.EventHandler(exitMenuItem_Click);
        logoPictureBox.Location = new System.Drawing.Point(125, 149);
        logoPictureBox.Name = ResourceStrings.ResolveString(-1233994176);
        logoPictureBox.Size = new System.Drawing.Size(100, 50);
        logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        logoPictureBox.TabIndex = 8;
        logoPictureBox.TabStop = false;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(980, 515);
        this.ContextMenuStrip = formContextMenu;
        this.Controls.Add(logoPictureBox);
        this.Controls.Add(exitLabel);
        this.Controls.Add(closePictureBox);
        this.Controls.Add(titleLabel);
        this.Controls.Add(infoPanel);
        this.Controls.Add(entryPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1234002228))));
        this.Name = ResourceStrings.ResolveString(-1233994070);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-1233994083);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.MinimumSizeChanged += new System.EventHandler(this.CodeEntryForm_MinimumSizeChanged);
        this.Load += new System.EventHandler(CodeEntryForm_Load);
        entryPanel.ResumeLayout(false);
        entryPanel.PerformLayout();
        infoPanel.ResumeLayout(false);
        infoPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(infoPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(closePictureBox)).EndInit();
        formContextMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
