using System.Windows.Forms;

public class SplashTests
{
    public void FillsToFortyAndClosesAtTickFortySeven()
    {
        SplashForm form = new SplashForm();
        form.Show();
        Ui.Field<Timer>(form, "timer1").Stop();
        ProgressBar bar = Ui.Field<ProgressBar>(form, "progressBar1");
        Ui.Tick(form, "timer1_Tick", 40);
        Assert.Equal(40, bar.Value, "bar after 40 ticks");
        Assert.Equal(bar.Maximum, bar.Value, "bar full");
        // The bar holds at its maximum of 40; the form stays open six more ticks and closes on
        // tick 47.
        Ui.Tick(form, "timer1_Tick", 6);
        Assert.True(!form.IsDisposed, "open at tick 46");
        Ui.Tick(form, "timer1_Tick", 1);
        Assert.True(form.IsDisposed, "closed at tick 47");
    }
}
