/*
 * Appends one error record (line, method, message, a separator and two blank lines) to a log file
 * in the executable's folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal sealed class Logger
{
	public static void AppendLog(string message, string method, string line)
	{
		// Any I/O failure is swallowed, so logging never throws to its caller.
		try
		{
			StreamWriter streamWriter = File.AppendText(Application.StartupPath + "\\landaDex.gyl");
			streamWriter.WriteLine("Hata Satýrý :" + line);
			streamWriter.WriteLine("Hata Metod :" + method);
			streamWriter.WriteLine("Hata Mesajý :" + message);
			streamWriter.WriteLine("---------------------------");
			streamWriter.WriteLine();
			streamWriter.WriteLine();
			streamWriter.Close();
		}
		catch (Exception)
		{
		}
	}
}
