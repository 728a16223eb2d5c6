using System.Windows.Forms;

public class SalesScreenTests
{
    public SalesScreenTests()
    {
        // A saved server, so that the product search does not prompt for settings.
        Ui.WriteIni("sqlSetup.ini", "[BRIRINOR]\r\nServer=AAAAAAAAAAAAAAAAAAAAAA==\r\n");
    }

    public void AppendKeyAddsAndBDeletesTheLastCharacter()
    {
        MainForm2 form = new MainForm2();
        TextBox search = Ui.Field<TextBox>(form, "txtUrunArama");
        search.Text = "";
        form.AppendKey("a");
        form.AppendKey("b");
        Assert.Equal("ab", search.Text, "after a, b");
        // B acts as backspace, removing the last character; on an empty box it leaves the box
        // empty.
        form.AppendKey("B");
        Assert.Equal("a", search.Text, "after B");
        form.AppendKey("B");
        form.AppendKey("B");
        Assert.Equal("", search.Text, "B on an empty box");
    }

    public void KeyPadKeyReachesTheOpenSalesScreen()
    {
        MainForm2 form = new MainForm2();
        form.Show();
        Ui.Field<Button>(form, "btnUruneGit").PerformClick();
        ButtonGridForm pad = Ui.Open<ButtonGridForm>();
        Assert.True(pad != null, "key pad open");
        Ui.Field<Button>(pad, "keyButton1").PerformClick();
        // The expected text comes from ResourceStrings rather than being written here.
        Assert.Equal(ResourceStrings.ResolveString(-1234004176), Ui.Field<TextBox>(form, "txtUrunArama").Text, "search box");
    }

    public void SalesListOffersTheCancelSaleMenu()
    {
        MainForm2 form = new MainForm2();
        ContextMenuStrip menu = Ui.Field<DataGridView>(form, "lst_satislarim").ContextMenuStrip;
        // Fails both when the list has no menu and when the menu lacks the cancel-sale item.
        Assert.True(menu != null && menu.Items.Contains(Ui.Field<ToolStripMenuItem>(form, "tsmSatisIptal")), "cancel-sale menu on the sales list");
    }
}
