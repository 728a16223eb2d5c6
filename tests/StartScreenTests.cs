using System.Windows.Forms;

public class StartScreenTests
{
    public void OpensInTwoPanelLayoutWhenNoModeIsSet()
    {
        landaDex.MainForm form = new landaDex.MainForm();
        form.Show();
        // DoEvents lets Load and layout finish before panel visibility is read.
        Application.DoEvents();
        Assert.True(Ui.Field<Panel>(form, "memberPanel").Visible, "member panel shown");
        Assert.True(Ui.Field<Panel>(form, "adminPanel").Visible, "admin panel shown");
        Assert.True(!Ui.Field<Panel>(form, "statusPanel").Visible, "status panel hidden");
    }

    public void MemberAndAdminLabelsOpenTheirScreens()
    {
        landaDex.MainForm form = new landaDex.MainForm();
        form.Show();
        Ui.Click(Ui.Field<Label>(form, "memberLabel"));
        Assert.True(Ui.Open<CodeEntryForm>() != null, "member entry screen open");
        // Both screens are checked while the start form is still shown.
        Ui.Click(Ui.Field<Label>(form, "adminLabel"));
        Assert.True(Ui.Open<LoginForm>() != null, "card login screen open");
    }
}
