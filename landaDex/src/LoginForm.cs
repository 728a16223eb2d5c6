/*
 * Runs a full-screen card-reading screen: a value scanned or typed into the box is submitted with
 * Enter and looked up in Users, and a MainForm2 opens for each matching row. A one-second timer
 * counts idle ticks in sayac, and typing zeroes the count. After ten idle ticks the message and
 * box are cleared, the ini settings are read again and the form may close itself. The lookup stops
 * the timer while it runs and restarts it afterwards, even after an error. Two ini files in the
 * startup folder decide whether the close picture is shown and which logo is loaded.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using landaDex;

public sealed partial class LoginForm : Form
{
    public LoginForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Win32 ini reader: copies a key's value into the buffer, or the given default when the key or
    /// file is missing, and cuts values longer than nSize-1 characters.
    /// </summary>
    [DllImport("kernel32.dll")]
    private extern static int GetPrivateProfileString(string lpApplicationName,
        string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString,
        int nSize, string lpFileName);

    /// <summary>
    /// AyarlariOku sets this to true whenever KapatButonu is not "2", and nothing here sets it
    /// back, so from then on the idle reset closes the form.
    /// </summary>
    bool otomatikKapat;
    /// <summary>
    /// Idle ticks since the last text change: at the 1000 ms interval, ten ticks is about ten
    /// seconds.
    /// </summary>
    int sayac;

    private void LoginForm_Load(object sender, EventArgs e)
    {
        try
        {
            // Puts the panel's bottom edge at the vertical middle: a form 1080 pixels high gives
            // Top = 540 - 79 = 461.
            pnGiris.Top = this.Height / 2 - pnGiris.Height;
            pnGiris.Left = this.Width / 2 - pnGiris.Width / 2;
            lbBaslik.Text = MainForm.TitleText + Environment.NewLine + "Lütfen kartınızı okutunuz.";
            // The label is centred only after its text is set, because it auto-sizes and its width
            // is known only then.
            lbBaslik.Left = this.Width / 2 - lbBaslik.Width / 2;
            AyarlariOku();
            tmSayac.Start();
            this.ActiveControl = txKart;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void txKart_KeyPress(object sender, KeyPressEventArgs e)
    {//Enter tuşuna basıldığında kart kontrol edilir.
        try
        {
            if (e.KeyChar == '\r')
            {
                // The timer is stopped first so the idle reset cannot clear the box or close the
                // form while the lookup runs.
                tmSayac.Stop();
                KartKontrol();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Looks the input up in Users with a parameterised query. The box is then cleared and the idle
    /// timer restarted, whether or not a row was found. After an error the idle timer is restarted
    /// too, so the screen still resets.
    /// </summary>
    private void KartKontrol()
    {
        try
        {
            SqlConnection sqlConn = new SqlConnection(StartupConfig.ReadSettings());
            sqlConn.Open();
            string sorgu;
            // Any digit anywhere in the input selects the card-number lookup: "ab12" searches
            // CardNo, while "abc" searches UserName.
            if (txKart.Text.IndexOf("0") != -1 || txKart.Text.IndexOf("1") != -1 || txKart.Text.IndexOf("2") != -1 || txKart.Text.IndexOf("3") != -1 || txKart.Text.IndexOf("4") != -1 || txKart.Text.IndexOf("5") != -1 || txKart.Text.IndexOf("6") != -1 || txKart.Text.IndexOf("7") != -1 || txKart.Text.IndexOf("8") != -1 || txKart.Text.IndexOf("9") != -1)
            {
                sorgu = "SELECT * FROM Users WHERE Users.CardNo = @giris;";
            }
            else
            {
                sorgu = "SELECT * FROM Users WHERE Users.UserName = @giris;";
            }
            SqlDataReader myReader;
            bool bulundu;
            SqlCommand myCommand = new SqlCommand(sorgu, sqlConn);
            myCommand.Parameters.AddWithValue("@giris", txKart.Text);
            myReader = myCommand.ExecuteReader();
            bulundu = false;
            MainForm2 anaForm;
            // Each matching row overwrites MainForm.ClubId and ClubName and opens its own
            // MainForm2, so two rows open two windows and leave the second row's values in
            // MainForm.
            while (myReader.Read())
            {
                bulundu = true;
                MainForm.ClubId = myReader["Id"].ToString();
                MainForm.ClubName = myReader["Ad"].ToString();
                anaForm = new MainForm2();
                anaForm.Show();
            }
            if (!bulundu)
            {
                lbMesaj.Text = "Kayıt bulunamadı!";
                // The not-found sound plays only when MainForm.SoundSetting is "0".
                if (MainForm.SoundSetting == "0")
                {
                    SoundEffects.PlayNotFoundSound();
                }
            }
            // Clearing a box that held text fires TextChanged, which zeroes sayac, so the
            // restarted timer counts a fresh ten seconds.
            txKart.Text = "";
            tmSayac.Start();
            sqlConn.Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            tmSayac.Start();
        }
    }

    private void AyarlariOku()
    {//Ekran ayarları ve logo yolu ini dosyalarından okunur.
        try
        {
            string calismaDizini = Application.StartupPath;
            System.Text.StringBuilder kapatma = new System.Text.StringBuilder(255);
            GetPrivateProfileString("EKRAN", "KapatButonu", "", kapatma, 255, calismaDizini + "\\sqlSetup.ini");
            // Any other value, including a missing key read as "", keeps the close picture visible
            // and turns on automatic closing.
            if (kapatma.ToString() == "2")
            {
                pbKapat.Visible = false;
            }
            else
            {
                otomatikKapat = true;
            }
            System.Text.StringBuilder logo = new System.Text.StringBuilder(255);
            GetPrivateProfileString("LOGO", "Path", "", logo, 255, Application.StartupPath + "\\logo.ini");
            if (logo.Length > 0)
            {
                // The old image is disposed only after the new one is assigned, so the box never
                // shows a disposed image. If the load fails, it throws before the swap and the old
                // logo stays.
                Image eskiLogo = pbLogo.Image;
                pbLogo.Image = Image.FromFile(logo.ToString());
                if (eskiLogo != null) eskiLogo.Dispose();
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void tmSayac_Tick(object sender, EventArgs e)
    {//10 saniye işlem yapılmazsa ekran temizlenir.
        try
        {
            sayac++;
            if (sayac >= 10)
            {
                lbMesaj.Text = "";
                txKart.Text = "";
                sayac = 0;
                tmSayac.Stop();
                // The settings are read again on every idle reset, so edits to the ini files and a
                // changed logo take effect without a restart.
                AyarlariOku();
                this.ActiveControl = txKart;
                if (otomatikKapat)
                {
                    Close();
                }
            }
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void txKart_TextChanged(object sender, EventArgs e)
    {
        try
        {
            sayac = 0;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// This closes only this form, while lbCikis and tsCikis below end the whole application.
    /// </summary>
    private void pbKapat_Click(object sender, EventArgs e)
    {
        try
        {
            Close();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void lbCikis_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void tsKucult_Click(object sender, EventArgs e)
    {
        try
        {
            WindowState = FormWindowState.Minimized;
        }
        catch (Exception)
        {
        }
    }

    private void tsCikis_Click(object sender, EventArgs e)
    {
        try
        {
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
