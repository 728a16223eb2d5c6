using System;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;

sealed class AccessChecker
{
    /// <summary>
    /// Returns true when enough minutes have passed since the card's latest logged entry, or when
    /// the gap is Portal.Open. Errors return false.
    /// </summary>
    public static bool IsAccessExpired(string kart_no, string girisAraligi)
    {
        try
        {
            bool durum = false;
            // An empty gap value is treated as Portal.Open.
            if (girisAraligi == string.Empty)
            {
                girisAraligi = Portal.Open;
            }
            if (girisAraligi != Portal.Open)
            {
                SqlConnection sqlConn;
                SqlDataReader myReader;

                sqlConn = new SqlConnection(StartupConfig.ReadSettings());
                sqlConn.Open();
                string Sorgu;
                Sorgu = "SELECT LogTable.EnterDate, LogTable.EnterTime FROM LogTable WHERE LogTable.CardNo = @kartNo ORDER BY LogTable.EnterDate DESC, LogTable.EnterTime DESC;";

                SqlCommand myCommand = new SqlCommand(Sorgu, sqlConn);
                myCommand.Parameters.AddWithValue("@kartNo", kart_no ?? string.Empty);
                myReader = myCommand.ExecuteReader();
                // With no logged entry this stays DateTime.MinValue, so any gap has passed and
                // access is allowed.
                DateTime g_zamani = new DateTime();
                while (myReader.Read())
                {
                    // Only the first row is used, which is the latest entry: the latest date and,
                    // on that date, the latest time. The first 10 characters of the date are joined
                    // with the time, for example "2020-01-05" + " 14:30:00" + ".000".
                    g_zamani = Convert.ToDateTime(myReader["EnterDate"].ToString().Substring(0, 10) + " " + myReader["EnterTime"].ToString() + ".000");
                    break;
                }
                sqlConn.Close();

                // For example, a last entry at 14:30 with girisAraligi "30" passes only after 15:00.
                g_zamani = g_zamani.AddMinutes(Convert.ToInt32(girisAraligi));
                if (DateTime.Now > g_zamani)
                {
                    durum = true;
                }
            }
            else
            {
                durum = true;
            }
            return durum;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message, "Kart.GencGirisi_Kontrol", DateTime.Now.ToString());
            return false;
        }
    }
}
