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
		string[] array = new string[8];
		string startupPath = Application.StartupPath;
		StringBuilder stringBuilder = new StringBuilder(255);
		// Each value is read into a 255-character buffer, so a longer stored value comes back cut
		// short. A missing key or file yields the empty default.
		StartupConfig.GetPrivateProfileString("BRIRINOR", "Server", string.Empty, stringBuilder, 255, startupPath + "\\sqlSetup.ini");
		StringBuilder stringBuilder2 = new StringBuilder(255);
		StartupConfig.GetPrivateProfileString("BRIRINOR", "Database", string.Empty, stringBuilder2, 255, startupPath + "\\sqlSetup.ini");
		StringBuilder stringBuilder3 = new StringBuilder(255);
		StartupConfig.GetPrivateProfileString("BRIRINOR", "Username", string.Empty, stringBuilder3, 255, startupPath + "\\sqlSetup.ini");
		StringBuilder stringBuilder4 = new StringBuilder(255);
		StartupConfig.GetPrivateProfileString("BRIRINOR", "Password", string.Empty, stringBuilder4, 255, startupPath + "\\sqlSetup.ini");
		// Only the Server key decides whether the file counts as set up. The settings form
		// opens non-modally, so the method still builds and returns a string from whatever was
		// read.
		if (stringBuilder.Length == 0)
		{
			// DefaultDesktopOnly shows the box on the default desktop even without an owner
			// window.
			System.Windows.Forms.MessageBox.Show("Program çalıştırmak için sqlSetup.ini dosyasını ayarlayın...", "-Uyarı-", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
			SettingsForm settingsForm = new SettingsForm();
			settingsForm.Show();
		}
		// The array alternates literal labels and decrypted values, and string.Concat joins them
		// in index order.
		array[0] = "Data Source=";
		array[1] = PasswordCipher.Decrypt(stringBuilder.ToString(), string.Empty);
		array[2] = "; Initial Catalog=";
		array[3] = PasswordCipher.Decrypt(stringBuilder2.ToString(), string.Empty);
		array[4] = "; Persist Security Info=True;User ID=";
		array[5] = PasswordCipher.Decrypt(stringBuilder3.ToString(), string.Empty);
		array[6] = "; password=";
		array[7] = PasswordCipher.Decrypt(stringBuilder4.ToString(), string.Empty);
		return string.Concat(array);
	}
}
