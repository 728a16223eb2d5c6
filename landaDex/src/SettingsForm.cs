/*
 * Edits the SQL Server connection settings kept in the BRIRINOR section of sqlSetup.ini in the
 * startup folder. On load, each stored value is passed through PasswordCipher.Decrypt into a text
 * box. On save, each box is passed through PasswordCipher.Encrypt and written back, and then the
 * program restarts. The test button connects with the box contents exactly as typed, so settings
 * can be tried before they are saved. One label fills in preset values and another shows the
 * version.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.IO.Ports;
using landaDex;

public sealed partial class SettingsForm : Form
{
    public SettingsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Win32 ini writer: creates the file, section or key as needed and replaces a value that
    /// already exists.
    /// </summary>
    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section,
        string key, string val, string filePath);
    [DllImport("kernel32.dll")]
    private extern static int GetPrivateProfileString(string lpApplicationName,
        string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString,
        int nSize, string lpFileName);


    /// <summary>
    /// Read once for each form instance; every ini path in this form is built from it.
    /// </summary>
    string calismaDizini = System.Windows.Forms.Application.StartupPath;

    /// <summary>
    /// Loads the four connection settings from the BRIRINOR section of sqlSetup.ini in the startup
    /// folder into the text boxes. A failure is only logged and leaves the boxes as they were.
    /// </summary>
    private void SettingsForm_Load(object sender, EventArgs e)
    {
        try
        {
            //SqlServer yapılandırma dosyasından bağlanılacak veritabanı bilgileri okunarak ekranda gösterilir.
            System.Text.StringBuilder Server = new System.Text.StringBuilder(255);
            GetPrivateProfileString("BRIRINOR", "Server", "", Server, 255, calismaDizini + "\\sqlSetup.ini");
            txServer.Text = PasswordCipher.Decrypt(Server.ToString(), "");

            System.Text.StringBuilder Database = new System.Text.StringBuilder(255);
            GetPrivateProfileString("BRIRINOR", "Database", "", Database, 255, calismaDizini + "\\sqlSetup.ini");
            txDatabase.Text = PasswordCipher.Decrypt(Database.ToString(), "");

            System.Text.StringBuilder Username = new System.Text.StringBuilder(255);
            GetPrivateProfileString("BRIRINOR", "Username", "", Username, 255, calismaDizini + "\\sqlSetup.ini");
            txUsername.Text = PasswordCipher.Decrypt(Username.ToString(), "");

            System.Text.StringBuilder Password = new System.Text.StringBuilder(255);
            GetPrivateProfileString("BRIRINOR", "Password", "", Password, 255, calismaDizini + "\\sqlSetup.ini");
            txPassWord.Text = PasswordCipher.Decrypt(Password.ToString(), "");
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void btKaydet_Click(object sender, EventArgs e)
    {//Girilen bilgiler sqlsetup.ini dosyasına sifreli olarak kaydedilir.
        try
        {
            // The four keys are written one by one. If an Encrypt call throws partway, the keys
            // already written hold new values, the rest keep old ones, and the error is logged
            // without a restart.
            WritePrivateProfileString("BRIRINOR", "Server", PasswordCipher.Encrypt(txServer.Text, ""), calismaDizini + "\\sqlSetup.ini");
            WritePrivateProfileString("BRIRINOR", "Database", PasswordCipher.Encrypt(txDatabase.Text, ""), calismaDizini + "\\sqlSetup.ini");
            WritePrivateProfileString("BRIRINOR", "Username", PasswordCipher.Encrypt(txUsername.Text, ""), calismaDizini + "\\sqlSetup.ini");
            WritePrivateProfileString("BRIRINOR", "Password", PasswordCipher.Encrypt(txPassWord.Text, ""), calismaDizini + "\\sqlSetup.ini");
            MessageBox.Show("Kayıt işlemi tamamlandı Program kapatılacak.", SqlSetup.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // A new copy of the program is started before this one exits, so saving ends with the
            // program running again rather than just closing.
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath);
            Application.Exit();
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }


    private void btTest_Click(object sender, EventArgs e)
    {//Yukarıda ki bilgiler kullanarak sqlServer baglantısı test edilir
        try
        {
            // Built from the text boxes, not the ini file, so the test covers unsaved edits.
            string baglanti = "Data Source=" + txServer.Text + ";Initial Catalog=" + txDatabase.Text + ";User ID=" + txUsername.Text + ";Password=" + txPassWord.Text;
            SqlConnection sqlConn;
            sqlConn = new SqlConnection(baglanti);
            // Open throws when the server can't be reached or the login is refused, so those cases
            // reach the catch, which shows the same failure message and also logs the error.
            sqlConn.Open();
            bool sqlDurum = false;
            // The else branch below runs only if Open returned but the state is not Open.
            if (sqlConn.State == ConnectionState.Open)
            {
                sqlDurum = true;
            }
            sqlConn.Close();
            if (sqlDurum)
            {
                MessageBox.Show("Bağlantı testi Başarılı.", SqlSetup.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Bağlantı testi Başarısız. Sql Server 14330 tcp portuna bağlantı sağlayın.", SqlSetup.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return;
        }
        catch (Exception hata)
        {
            MessageBox.Show("Bağlantı testi Başarısız. Sql Server 14330 tcp portuna bağlantı sağlayın.", SqlSetup.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void lbDefault_Click(object sender, EventArgs e)
    {//Bilgiler varsayılan olarak değiştirilir.
        try
        {
            // Points at a SQLEXPRESS named instance on this machine. The password is cleared, not
            // set, and nothing is written until Kaydet is pressed.
            txServer.Text = System.Environment.MachineName+"\\SQLEXPRESS";
            txDatabase.Text = "bririnorTakip";// Database
            txUsername.Text = "SER_Bririnor";
            txPassWord.Text = "";
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void lbInfo_Click(object sender, EventArgs e)
    {//Version gösterilir.
        try
        {
            // Shows SqlSetup.version and SqlSetup.build joined by a dot.
            MessageBox.Show("Sürüm No: " + SqlSetup.version + "." + SqlSetup.build, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }
}
