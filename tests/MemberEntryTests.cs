using System;
using System.Windows.Forms;

public class MemberEntryTests
{
    public void ClearsAndClosesAfterTenIdleTicksAndTypingRestartsTheCount()
    {
        CodeEntryForm form = new CodeEntryForm();
        form.Show();
        Ui.Field<Timer>(form, "resetTimer").Stop();
        TextBox code = Ui.Field<TextBox>(form, "codeTextBox");
        // Typing after nine idle ticks must restart the count; otherwise the next nine ticks would
        // already close the form.
        Ui.Tick(form, "resetTimer_Tick", 9);
        code.Text = "12";
        Ui.Tick(form, "resetTimer_Tick", 9);
        Assert.True(!form.IsDisposed, "still open 9 ticks after typing");
        Assert.Equal("12", code.Text, "code box");
        Ui.Tick(form, "resetTimer_Tick", 1);
        Assert.Equal("", code.Text, "code box after 10 idle ticks");
        Assert.True(form.IsDisposed, "closed after 10 idle ticks");
    }

    public void DateValidatorAdmitsGroupAnyTimeAndTeacherOnlyWithinDates()
    {
        string yesterday = DateTime.Today.AddDays(-1).ToString(), today = DateTime.Today.ToString();
        string lastWeek = DateTime.Today.AddDays(-7).ToString();
        // Group enters even with empty dates; GroupTeacher needs both dates to parse and today on
        // or before the end date; any other group is refused.
        Assert.True(DateValidator.IsWithinValidity("u", Portal.Group, "", ""), "group enters at any time");
        Assert.True(DateValidator.IsWithinValidity("u", Portal.GroupTeacher, yesterday, today), "teacher on the last day");
        Assert.True(!DateValidator.IsWithinValidity("u", Portal.GroupTeacher, lastWeek, yesterday), "teacher after the end date");
        Assert.True(!DateValidator.IsWithinValidity("u", Portal.GroupTeacher, "x", today), "unparsable date");
        Assert.True(!DateValidator.IsWithinValidity("u", "Üye", yesterday, today), "another group");
    }

    public void AccessCheckerLetsAnOpenOrEmptyGapInAndRefusesOnError()
    {
        Assert.True(AccessChecker.IsAccessExpired("7", Portal.Open), "open gap");
        Assert.True(AccessChecker.IsAccessExpired("7", ""), "empty gap");
        Ui.WriteIni("sqlSetup.ini", "[BRIRINOR]\r\nServer=AAAAAAAAAAAAAAAAAAAAAA==\r\n");
        // With a numeric gap whose log cannot be read, the answer is false, while open and empty
        // gaps give true without reading anything.
        Assert.True(!AccessChecker.IsAccessExpired("7", "30"), "a gap whose log cannot be read");
    }
}
