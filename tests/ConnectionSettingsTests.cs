using System;
using System.Windows.Forms;

public class ConnectionSettingsTests
{
    public void NoSavedServerWarnsAndOpensSettingsForm()
    {
        // Only the warning and the opened form are checked here, so any exception from reading is
        // ignored.
        try
        {
            StartupConfig.ReadSettings();
        }
        catch (Exception)
        {
            // Decrypting stops at the hidden IV.
        }
        Assert.Equal(1, Dialogs.Seen.Count, "warnings");
        Assert.True(Dialogs.Seen[0].Contains("sqlSetup.ini"), "warning names sqlSetup.ini");
        Assert.True(Ui.Open<SettingsForm>() != null, "settings form open");
    }

    public void SavedServerOpensNoSettingsForm()
    {
        // A Server entry under [BRIRINOR] is enough to skip the warning and the settings form,
        // whatever reading does afterwards.
        Ui.WriteIni("sqlSetup.ini", "[BRIRINOR]\r\nServer=AAAAAAAAAAAAAAAAAAAAAA==\r\n");
        try
        {
            StartupConfig.ReadSettings();
        }
        catch (Exception)
        {
        }
        Assert.Equal(0, Dialogs.Seen.Count, "warnings");
        Assert.True(Ui.Open<SettingsForm>() == null, "no settings form");
    }

    public void DefaultFillsInstanceDatabaseAndUser()
    {
        SettingsForm form = new SettingsForm();
        form.Show();
        Ui.Click(Ui.Field<Label>(form, "lbDefault"));
        // Default points at this machine's SQLEXPRESS instance and leaves the password empty.
        Assert.Equal(Environment.MachineName + "\\SQLEXPRESS", Ui.Field<TextBox>(form, "txServer").Text, "server");
        Assert.Equal("bririnorTakip", Ui.Field<TextBox>(form, "txDatabase").Text, "database");
        Assert.Equal("SER_Bririnor", Ui.Field<TextBox>(form, "txUsername").Text, "user");
        Assert.Equal("", Ui.Field<TextBox>(form, "txPassWord").Text, "password");
    }

    public void ConnectionTestAgainstTheStandInSucceedsOnlyForMatchingValues()
    {
        SqlServerStandIn server = new SqlServerStandIn("bririnorTakip", "SER_Bririnor", "gizli");
        server.Start();
        try
        {
            SettingsForm form = new SettingsForm();
            form.Show();
            // Host and port are joined with a comma, as SqlClient expects for an explicit port.
            Ui.Field<TextBox>(form, "txServer").Text = "127.0.0.1," + SqlServerStandIn.Port;
            Ui.Field<TextBox>(form, "txDatabase").Text = "bririnorTakip";
            Ui.Field<TextBox>(form, "txUsername").Text = "SER_Bririnor";
            Ui.Field<TextBox>(form, "txPassWord").Text = "gizli";
            // Two tests on one form, the second changing only the password, so each message
            // matches one click.
            Ui.Field<Button>(form, "btTest").PerformClick();
            Ui.Field<TextBox>(form, "txPassWord").Text = "yanlis";
            Ui.Field<Button>(form, "btTest").PerformClick();
            Assert.Equal(2, Dialogs.Seen.Count, "messages");
            Assert.Equal("Bağlantı testi Başarılı.", Dialogs.Seen[0], "matching values");
            Assert.True(Dialogs.Seen[1].StartsWith("Bağlantı testi Başarısız."), "wrong password: " + Dialogs.Seen[1]);
        }
        finally
        {
            server.Stop();
        }
    }
}
