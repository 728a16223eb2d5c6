/*
 * Builds a SQL Server connection string from four keys in sqlSetup.ini beside the executable, read
 * through the Win32 profile-string API. Each stored value passes through PasswordCipher.Decrypt
 * before it is spliced into the string. An empty Server value shows a warning and opens the
 * settings form, but the string is still returned.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using landaDex;

internal sealed class StartupConfig
{
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
	private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedString, int size, string filePath);

	public static string ReadSettings()
	{
		string startupPath = Application.StartupPath;
		StringBuilder server = new StringBuilder(255);
		// Each read uses a 255-character buffer, and a missing key or file yields the empty
		// default rather than an error.
		GetPrivateProfileString("BRIRINOR", "Server", string.Empty, server, 255, startupPath + "\\sqlSetup.ini");
		StringBuilder database = new StringBuilder(255);
		GetPrivateProfileString("BRIRINOR", "Database", string.Empty, database, 255, startupPath + "\\sqlSetup.ini");
		StringBuilder username = new StringBuilder(255);
		GetPrivateProfileString("BRIRINOR", "Username", string.Empty, username, 255, startupPath + "\\sqlSetup.ini");
		StringBuilder password = new StringBuilder(255);
		GetPrivateProfileString("BRIRINOR", "Password", string.Empty, password, 255, startupPath + "\\sqlSetup.ini");
		// Only the Server key decides whether the file counts as set up. The settings form
		// opens non-modally, so the method still builds and returns a string from whatever was
		// read.
		if (server.Length == 0)
		{
			System.Windows.Forms.MessageBox.Show("Program çalıştırmak için sqlSetup.ini dosyasını ayarlayın...", "-Uyarı-", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
			SettingsForm settingsForm = new SettingsForm();
			settingsForm.Show();
		}
		// All four values are decrypted with an empty second argument and joined in the order Data
		// Source, Initial Catalog, User ID and password, with Persist Security Info turned on.
		return "Data Source=" + PasswordCipher.Decrypt(server.ToString(), string.Empty) + "; Initial Catalog=" + PasswordCipher.Decrypt(database.ToString(), string.Empty) + "; Persist Security Info=True;User ID=" + PasswordCipher.Decrypt(username.ToString(), string.Empty) + "; password=" + PasswordCipher.Decrypt(password.ToString(), string.Empty);
	}
}
