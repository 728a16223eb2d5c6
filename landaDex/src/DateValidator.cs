/*
 * Decides whether a user may log in today. Portal.Group passes at any time, Portal.GroupTeacher
 * passes only inside an inclusive start/end date range, and any other group or any error returns
 * false.
 */
using System;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;

sealed class DateValidator
{
    public static bool IsWithinValidity(string kullanici_adi, string grup, string baslangic_tarihi, string bitis_tarihi)
    {
        try
        {
            bool durum = false;
            // Today at midnight, so an end date stored without a time still matches on that day:
            // when today equals the end date, the check passes.
            DateTime dtTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            if (grup == Portal.Group)
            { //Admin grub ise her saatte giriş yapabilir.
                durum = true;
            }
            else
                if (grup == Portal.GroupTeacher)
                {
                    // A value that fails to parse throws into the catch, which logs the error and
                    // denies access.
                    DateTime baslangicTarihi = Convert.ToDateTime(baslangic_tarihi);
                    DateTime bitisTarihi = Convert.ToDateTime(bitis_tarihi);
                    if (dtTarih >= baslangicTarihi && dtTarih <= bitisTarihi)
                    { //Öğretmen için Kullanım süreleri içindeyse GİT
                        durum = true;
                    }
                }
            return durum;
        }
        catch (Exception hata)
        {
            Logger.AppendLog(hata.Message, "kullaniciKontrol", DateTime.Now.ToString());
            return false;
        }
    }
}
