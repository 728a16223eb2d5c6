using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

public class UpdaterTests
{
    public void DownloadGoesOnToTheNextFileOnlyWhenItSucceeds()
    {
        UpdateForm form = new UpdateForm();
        form.Show();
        Timer next = Ui.Field<Timer>(form, "tmUpdate");
        Label label = Ui.Field<Label>(form, "lbStatus");
        string source = Ui.InFolder("update-test-source.txt"), target = Ui.InFolder("update-test-target.txt");
        File.WriteAllText(source, "yeni");
        // Success shows as the update timer being enabled again; failure shows as text in the
        // status label.
        Download(form, source, target, () => next.Enabled);
        Assert.True(next.Enabled, "next file after a good download");
        next.Stop();
        Assert.Equal("yeni", File.ReadAllText(target), "downloaded file");
        // Cleared so any later text can only come from the failed download.
        label.Text = "";
        Download(form, Ui.InFolder("update-test-missing.txt"), target, () => next.Enabled || label.Text != "");
        Assert.True(!next.Enabled, "no next file after a failed download");
        Assert.True(label.Text != "", "failure shown");
    }

    /// <summary>Starts one download as the update timer does, and waits until it is done.</summary>
    static void Download(UpdateForm form, string source, string target, Func<bool> done)
    {
        typeof(UpdateForm).GetMethod("DownloadFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new Uri(source).AbsoluteUri, target });
        // The download completes through the message loop, so messages are pumped for up to ten
        // seconds or until done() holds.
        for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; )
            Application.DoEvents();
    }
}
