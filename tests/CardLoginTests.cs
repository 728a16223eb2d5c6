using System.Drawing;
using System.Windows.Forms;

public class CardLoginTests
{
    public void CloseButtonSettingTwoHidesClosePictureAndKeepsScreenOpen()
    {
        Ui.WriteIni("sqlSetup.ini", "[EKRAN]\r\nKapatButonu=2\r\n");
        LoginForm form = new LoginForm();
        form.Show();
        // Stopping the form's own timer leaves only the explicit ticks below, so the idle count is
        // exact.
        Ui.Field<Timer>(form, "tmSayac").Stop();
        Assert.True(!Ui.Field<PictureBox>(form, "pbKapat").Visible, "close picture hidden");
        // Setting 2 keeps the screen open past the ten idle ticks that close it under any other
        // setting.
        Ui.Tick(form, "tmSayac_Tick", 10);
        Assert.True(!form.IsDisposed, "open after 10 idle ticks");
    }

    public void OtherCloseButtonSettingClosesAfterTenIdleTicks()
    {
        Ui.WriteIni("sqlSetup.ini", "[EKRAN]\r\nKapatButonu=1\r\n");
        LoginForm form = new LoginForm();
        form.Show();
        Ui.Field<Timer>(form, "tmSayac").Stop();
        Assert.True(Ui.Field<PictureBox>(form, "pbKapat").Visible, "close picture shown");
        Ui.Tick(form, "tmSayac_Tick", 9);
        Assert.True(!form.IsDisposed, "open after 9 idle ticks");
        Ui.Tick(form, "tmSayac_Tick", 1);
        Assert.True(form.IsDisposed, "closed after 10 idle ticks");
    }

    public void LogoIniLoadsTheLogo()
    {
        string logo = Ui.InFolder("logo-test.png");
        using (Bitmap image = new Bitmap(40, 30))
            image.Save(logo);
        // The 40x30 size checked below proves the image came from the path in logo.ini.
        Ui.WriteIni("logo.ini", "[LOGO]\r\nPath=" + logo + "\r\n");
        LoginForm form = new LoginForm();
        form.Show();
        Image shown = Ui.Field<PictureBox>(form, "pbLogo").Image;
        Assert.True(shown != null, "logo loaded");
        Assert.Equal(new Size(40, 30), shown.Size, "logo size");
    }
}
