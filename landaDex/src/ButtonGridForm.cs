using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Always-on-top key pad with no control box and no taskbar entry. Each key button passes its text
/// to the open main window through AppendKey. The form never edits text itself, so the caret
/// position and insertion behaviour belong to the receiving window.
/// </summary>
public sealed class ButtonGridForm : Form
{
    private IContainer components;

    /// <summary>
    /// Key buttons are numbered in tab order: keyButton1 to keyButton10 fill the first row, then
    /// wideKeyButton, then keyButton11 onward. Tab indices therefore run 0 to 10 across the first
    /// row including the wide key, and keyButton11 has tab index 11.
    /// </summary>
    private Button keyButton1;

    private Button keyButton2;

    private Button keyButton3;

    private Button keyButton4;

    private Button keyButton5;

    private Button keyButton6;

    private Button keyButton7;

    private Button keyButton8;

    private Button keyButton9;

    private Button keyButton10;

    /// <summary>
    /// The only double-width key: 76 wide, which is two 35-pixel keys plus the 6-pixel gap, so its
    /// right edge at x=498 lines up with keyButton22 on the row below.
    /// </summary>
    private Button wideKeyButton;

    private Button keyButton11;

    private Button keyButton12;

    private Button keyButton13;

    private Button keyButton14;

    private Button keyButton15;

    private Button keyButton16;

    private Button keyButton17;

    private Button keyButton18;

    private Button keyButton19;

    private Button keyButton20;

    private Button keyButton21;

    private Button keyButton22;

    private Button keyButton23;

    private Button keyButton24;

    private Button keyButton25;

    private Button keyButton26;

    private Button keyButton27;

    private Button keyButton28;

    private Button keyButton29;

    private Button keyButton30;

    private Button keyButton31;

    private Button keyButton32;

    private Button keyButton33;

    private Button keyButton34;

    private Button keyButton35;

    private Button keyButton36;

    private Button keyButton37;

    private Button keyButton38;

    private Button keyButton39;

    private Button keyButton40;

    private Button keyButton41;

    private Button keyButton42;

    /// <summary>
    /// Wired both as the form's CancelButton and with DialogResult.Cancel, so Escape and a click
    /// both end the dialog. When the form is shown modally, the DialogResult alone closes it even
    /// without the Click handler.
    /// </summary>
    private Button closeButton;

    /// <summary>
    /// Initializes a new instance of the ButtonGridForm class.
    /// </summary>
    public ButtonGridForm()
    {
        // Builds every control and wires every Click handler; the keys do nothing until this has
        // run.
        this.InitializeComponent();
    }

    /// <summary>
    /// Closes the pad. Closing has no effect on the main window or on any text already sent to it.
    /// </summary>
    private void closeButton_Click(object sender, EventArgs e)
    {
        try
        {
            // For a modal ShowDialog the DialogResult on this button has already closed the form,
            // and calling Close here as well is harmless. For a modeless Show this call is what
            // closes it.
            base.Close();
        }
        catch (Exception ex)
        {
            // Same log format as every handler here: message, newline, stack trace, with the form
            // caption as the source and the local time as text. A failure is logged and swallowed,
            // so the user sees nothing.
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Pattern shared by every key handler: look up the main window by name in
    /// Application.OpenForms and, if it is open, append this key's string. The string passed is the
    /// same resource id used for the button's Text, so the label and the sent character stay in
    /// step only as long as both ids match.
    /// </summary>
    private void keyButton1_Click(object sender, EventArgs e)
    {
        try
        {
            // The name lookup is repeated rather than stored. If the window closes between the
            // check and the cast, the indexer returns null and the call throws, which the catch
            // below logs. A form with that name that is not a MainForm2 makes the cast throw
            // InvalidCastException, which is handled the same way. When no window is open, the
            // press is silently ignored.
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234004176));
            }
        }
        catch (Exception ex)
        {
            // Any exception from AppendKey itself also lands here, so a failure inside the main
            // window is logged under this form's caption.
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton2_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002487));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton3_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002495));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton4_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002887));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton5_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002895));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton6_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002903));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton7_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002911));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton8_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002919));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton9_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002927));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Sends the same resource id as keyButton1's label set in InitializeComponent; keep the
    /// handler id and the Text id together when changing a key.
    /// </summary>
    private void keyButton10_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234004168));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton11_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002935));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton12_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002943));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton13_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002823));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton14_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002831));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton15_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002839));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton16_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002847));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton17_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002855));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton18_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002863));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton19_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002871));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton20_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002879));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton21_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002759));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton22_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002766));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton23_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002774));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton24_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002782));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton25_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002790));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton26_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002798));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton27_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002806));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton28_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002814));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton29_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002694));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton30_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002702));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton31_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002710));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton32_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002718));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton33_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002725));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton34_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002740));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton35_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234002748));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton36_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003140));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton37_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003148));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton38_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003156));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton39_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003164));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton40_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003172));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton41_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003180));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    private void keyButton42_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003188));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Its Text uses a different resource id from the string it sends. Unlike the single keys, the
    /// label shown here is not what gets appended.
    /// </summary>
    private void wideKeyButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (Application.OpenForms[ResourceStrings.ResolveString(-1234002476)] != null)
            {
                ((MainForm2)Application.OpenForms[ResourceStrings.ResolveString(-1234002476)]).AppendKey(ResourceStrings.ResolveString(-1234003196));
            }
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Runs after the designer set StartPosition to CenterScreen, and overrides it with a fixed
    /// screen position of (300, 65). The pad therefore always opens at the same spot regardless of
    /// screen size or where the main window is.
    /// </summary>
    private void ButtonGridForm_Load(object sender, EventArgs e)
    {
        try
        {
            // Absolute screen coordinates; on a screen narrower than about 811 pixels (300 plus
            // the 511-pixel client width plus the border), part of the pad falls off the right
            // edge.
            base.Location = new Point(300, 65);
        }
        catch (Exception ex)
        {
            Logger.AppendLog(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Standard designer dispose. components stays null because InitializeComponent never creates
    /// it, so only the base disposal actually releases the buttons through the Controls collection.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            // Reached only if something assigns components; nothing in this form does.
            this.components.Dispose();
        }
        // Must run whether or not disposing is true so the window handle and child controls are
        // released.
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ButtonGridForm));
        this.keyButton1 = new Button();
        this.keyButton2 = new Button();
        this.keyButton3 = new Button();
        this.keyButton4 = new Button();
        this.keyButton5 = new Button();
        this.keyButton6 = new Button();
        this.keyButton7 = new Button();
        this.keyButton8 = new Button();
        this.keyButton9 = new Button();
        this.keyButton10 = new Button();
        this.wideKeyButton = new Button();
        this.keyButton11 = new Button();
        this.keyButton12 = new Button();
        this.keyButton13 = new Button();
        this.keyButton14 = new Button();
        this.keyButton15 = new Button();
        this.keyButton16 = new Button();
        this.keyButton17 = new Button();
        this.keyButton18 = new Button();
        this.keyButton19 = new Button();
        this.keyButton20 = new Button();
        this.keyButton21 = new Button();
        this.keyButton22 = new Button();
        this.keyButton23 = new Button();
        this.keyButton24 = new Button();
        this.keyButton25 = new Button();
        this.keyButton26 = new Button();
        this.keyButton27 = new Button();
        this.keyButton28 = new Button();
        this.keyButton29 = new Button();
        this.keyButton30 = new Button();
        this.keyButton31 = new Button();
        this.keyButton32 = new Button();
        this.keyButton33 = new Button();
        this.keyButton34 = new Button();
        this.keyButton35 = new Button();
        this.keyButton36 = new Button();
        this.keyButton37 = new Button();
        this.keyButton38 = new Button();
        this.keyButton39 = new Button();
        this.keyButton40 = new Button();
        this.keyButton41 = new Button();
        this.keyButton42 = new Button();
        this.closeButton = new Button();
        this.SuspendLayout();
        this.keyButton1.BackColor = Color.WhiteSmoke;
        this.keyButton1.Cursor = Cursors.Hand;
        this.keyButton1.FlatStyle = FlatStyle.Popup;
        this.keyButton1.Location = new Point(12, 12);
        this.keyButton1.Name = ResourceStrings.ResolveString(-1234003074);
        this.keyButton1.Size = new Size(35, 35);
        this.keyButton1.TabIndex = 0;
        this.keyButton1.Text = ResourceStrings.ResolveString(-1234004176);
        this.keyButton1.UseVisualStyleBackColor = false;
        this.keyButton1.Click += new EventHandler(this.keyButton1_Click);
        this.keyButton2.BackColor = Color.WhiteSmoke;
        this.keyButton2.Cursor = Cursors.Hand;
        this.keyButton2.FlatStyle = FlatStyle.Popup;
        this.keyButton2.Location = new Point(53, 12);
        this.keyButton2.Name = ResourceStrings.ResolveString(-1234003096);
        this.keyButton2.Size = new Size(35, 35);
        this.keyButton2.TabIndex = 1;
        this.keyButton2.Text = ResourceStrings.ResolveString(-1234002487);
        this.keyButton2.UseVisualStyleBackColor = false;
        this.keyButton2.Click += new EventHandler(this.keyButton2_Click);
        this.keyButton3.BackColor = Color.WhiteSmoke;
        this.keyButton3.Cursor = Cursors.Hand;
        this.keyButton3.FlatStyle = FlatStyle.Popup;
        this.keyButton3.Location = new Point(94, 12);
        this.keyButton3.Name = ResourceStrings.ResolveString(-1234003110);
        this.keyButton3.Size = new Size(35, 35);
        this.keyButton3.TabIndex = 2;
        this.keyButton3.Text = ResourceStrings.ResolveString(-1234002495);
        this.keyButton3.UseVisualStyleBackColor = false;
        this.keyButton3.Click += new EventHandler(this.keyButton3_Click);
        this.keyButton4.BackColor = Color.WhiteSmoke;
        this.keyButton4.Cursor = Cursors.Hand;
        this.keyButton4.FlatStyle = FlatStyle.Popup;
        this.keyButton4.Location = new Point(135, 12);
        this.keyButton4.Name = ResourceStrings.ResolveString(-1234003132);
        this.keyButton4.Size = new Size(35, 35);
        this.keyButton4.TabIndex = 3;
        this.keyButton4.Text = ResourceStrings.ResolveString(-1234002887);
        this.keyButton4.UseVisualStyleBackColor = false;
        this.keyButton4.Click += new EventHandler(this.keyButton4_Click);
        this.keyButton5.BackColor = Color.WhiteSmoke;
        this.keyButton5.Cursor = Cursors.Hand;
        this.keyButton5.FlatStyle = FlatStyle.Popup;
        this.keyButton5.Location = new Point(176, 12);
        this.keyButton5.Name = ResourceStrings.ResolveString(-1234003018);
        this.keyButton5.Size = new Size(35, 35);
        this.keyButton5.TabIndex = 4;
        this.keyButton5.Text = ResourceStrings.ResolveString(-1234002895);
        this.keyButton5.UseVisualStyleBackColor = false;
        this.keyButton5.Click += new EventHandler(this.keyButton5_Click);
        this.keyButton6.BackColor = Color.WhiteSmoke;
        this.keyButton6.Cursor = Cursors.Hand;
        this.keyButton6.FlatStyle = FlatStyle.Popup;
        this.keyButton6.Location = new Point(217, 12);
        this.keyButton6.Name = ResourceStrings.ResolveString(-1234003040);
        this.keyButton6.Size = new Size(35, 35);
        this.keyButton6.TabIndex = 5;
        this.keyButton6.Text = ResourceStrings.ResolveString(-1234002903);
        this.keyButton6.UseVisualStyleBackColor = false;
        this.keyButton6.Click += new EventHandler(this.keyButton6_Click);
        this.keyButton7.BackColor = Color.WhiteSmoke;
        this.keyButton7.Cursor = Cursors.Hand;
        this.keyButton7.FlatStyle = FlatStyle.Popup;
        this.keyButton7.Location = new Point(258, 12);
        this.keyButton7.Name = ResourceStrings.ResolveString(-1234003054);
        this.keyButton7.Size = new Size(35, 35);
        this.keyButton7.TabIndex = 6;
        this.keyButton7.Text = ResourceStrings.ResolveString(-1234002911);
        this.keyButton7.UseVisualStyleBackColor = false;
        this.keyButton7.Click += new EventHandler(this.keyButton7_Click);
        this.keyButton8.BackColor = Color.WhiteSmoke;
        this.keyButton8.Cursor = Cursors.Hand;
        this.keyButton8.FlatStyle = FlatStyle.Popup;
        this.keyButton8.Location = new Point(299, 12);
        this.keyButton8.Name = ResourceStrings.ResolveString(-1234002948);
        this.keyButton8.Size = new Size(35, 35);
        this.keyButton8.TabIndex = 7;
        this.keyButton8.Text = ResourceStrings.ResolveString(-1234002919);
        this.keyButton8.UseVisualStyleBackColor = false;
        this.keyButton8.Click += new EventHandler(this.keyButton8_Click);
        this.keyButton9.BackColor = Color.WhiteSmoke;
        this.keyButton9.Cursor = Cursors.Hand;
        this.keyButton9.FlatStyle = FlatStyle.Popup;
        this.keyButton9.Location = new Point(340, 12);
        this.keyButton9.Name = ResourceStrings.ResolveString(-1234002962);
        this.keyButton9.Size = new Size(35, 35);
        this.keyButton9.TabIndex = 8;
        this.keyButton9.Text = ResourceStrings.ResolveString(-1234002927);
        this.keyButton9.UseVisualStyleBackColor = false;
        this.keyButton9.Click += new EventHandler(this.keyButton9_Click);
        this.keyButton10.BackColor = Color.WhiteSmoke;
        this.keyButton10.Cursor = Cursors.Hand;
        this.keyButton10.FlatStyle = FlatStyle.Popup;
        this.keyButton10.Location = new Point(381, 12);
        this.keyButton10.Name = ResourceStrings.ResolveString(-1234002984);
        this.keyButton10.Size = new Size(35, 35);
        this.keyButton10.TabIndex = 9;
        this.keyButton10.Text = ResourceStrings.ResolveString(-1234004168);
        this.keyButton10.UseVisualStyleBackColor = false;
        this.keyButton10.Click += new EventHandler(this.keyButton10_Click);
        this.wideKeyButton.BackColor = Color.WhiteSmoke;
        this.wideKeyButton.Cursor = Cursors.Hand;
        this.wideKeyButton.FlatStyle = FlatStyle.Popup;
        this.wideKeyButton.Location = new Point(422, 12);
        this.wideKeyButton.Name = ResourceStrings.ResolveString(-1234002998);
        this.wideKeyButton.Size = new Size(76, 35);
        this.wideKeyButton.TabIndex = 10;
        this.wideKeyButton.Text = ResourceStrings.ResolveString(-1234003399);
        this.wideKeyButton.UseVisualStyleBackColor = false;
        this.wideKeyButton.Click += new EventHandler(this.wideKeyButton_Click);
        this.keyButton11.BackColor = Color.WhiteSmoke;
        this.keyButton11.Cursor = Cursors.Hand;
        this.keyButton11.FlatStyle = FlatStyle.Popup;
        this.keyButton11.Location = new Point(12, 53);
        this.keyButton11.Name = ResourceStrings.ResolveString(-1234003409);
        this.keyButton11.Size = new Size(35, 35);
        this.keyButton11.TabIndex = 11;
        this.keyButton11.Text = ResourceStrings.ResolveString(-1234002935);
        this.keyButton11.UseVisualStyleBackColor = false;
        this.keyButton11.Click += new EventHandler(this.keyButton11_Click);
        this.keyButton12.BackColor = Color.WhiteSmoke;
        this.keyButton12.Cursor = Cursors.Hand;
        this.keyButton12.FlatStyle = FlatStyle.Popup;
        this.keyButton12.Location = new Point(53, 53);
        this.keyButton12.Name = ResourceStrings.ResolveString(-1234003427);
        this.keyButton12.Size = new Size(35, 35);
        this.keyButton12.TabIndex = 12;
        this.keyButton12.Text = ResourceStrings.ResolveString(-1234002943);
        this.keyButton12.UseVisualStyleBackColor = false;
        this.keyButton12.Click += new EventHandler(this.keyButton12_Click);
        this.keyButton13.BackColor = Color.WhiteSmoke;
        this.keyButton13.Cursor = Cursors.Hand;
        this.keyButton13.FlatStyle = FlatStyle.Popup;
        this.keyButton13.Location = new Point(94, 53);
        this.keyButton13.Name = ResourceStrings.ResolveString(-1234003437);
        this.keyButton13.Size = new Size(35, 35);
        this.keyButton13.TabIndex = 13;
        this.keyButton13.Text = ResourceStrings.ResolveString(-1234002823);
        this.keyButton13.UseVisualStyleBackColor = false;
        this.keyButton13.Click += new EventHandler(this.keyButton13_Click);
        this.keyButton14.BackColor = Color.WhiteSmoke;
        this.keyButton14.Cursor = Cursors.Hand;
        this.keyButton14.FlatStyle = FlatStyle.Popup;
        this.keyButton14.Location = new Point(135, 53);
        this.keyButton14.Name = ResourceStrings.ResolveString(-1234003455);
        this.keyButton14.Size = new Size(35, 35);
        this.keyButton14.TabIndex = 14;
        this.keyButton14.Text = ResourceStrings.ResolveString(-1234002831);
        this.keyButton14.UseVisualStyleBackColor = false;
        this.keyButton14.Click += new EventHandler(this.keyButton14_Click);
        this.keyButton15.BackColor = Color.WhiteSmoke;
        this.keyButton15.Cursor = Cursors.Hand;
        this.keyButton15.FlatStyle = FlatStyle.Popup;
        this.keyButton15.Location = new Point(176, 53);
        this.keyButton15.Name = ResourceStrings.ResolveString(-1234003337);
        this.keyButton15.Size = new Size(35, 35);
        this.keyButton15.TabIndex = 15;
        this.keyButton15.Text = ResourceStrings.ResolveString(-1234002839);
        this.keyButton15.UseVisualStyleBackColor = false;
        this.keyButton15.Click += new EventHandler(this.keyButton15_Click);
        this.keyButton16.BackColor = Color.WhiteSmoke;
        this.keyButton16.Cursor = Cursors.Hand;
        this.keyButton16.FlatStyle = FlatStyle.Popup;
        this.keyButton16.Location = new Point(217, 53);
        this.keyButton16.Name = ResourceStrings.ResolveString(-1234003355);
        this.keyButton16.Size = new Size(35, 35);
        this.keyButton16.TabIndex = 16;
        this.keyButton16.Text = ResourceStrings.ResolveString(-1234002847);
        this.keyButton16.UseVisualStyleBackColor = false;
        this.keyButton16.Click += new EventHandler(this.keyButton16_Click);
        this.keyButton17.BackColor = Color.WhiteSmoke;
        this.keyButton17.Cursor = Cursors.Hand;
        this.keyButton17.FlatStyle = FlatStyle.Popup;
        this.keyButton17.Location = new Point(258, 53);
        this.keyButton17.Name = ResourceStrings.ResolveString(-1234003365);
        this.keyButton17.Size = new Size(35, 35);
        this.keyButton17.TabIndex = 17;
        this.keyButton17.Text = ResourceStrings.ResolveString(-1234002855);
        this.keyButton17.UseVisualStyleBackColor = false;
        this.keyButton17.Click += new EventHandler(this.keyButton17_Click);
        this.keyButton18.BackColor = Color.WhiteSmoke;
        this.keyButton18.Cursor = Cursors.Hand;
        this.keyButton18.FlatStyle = FlatStyle.Popup;
        this.keyButton18.Location = new Point(299, 53);
        this.keyButton18.Name = ResourceStrings.ResolveString(-1234003383);
        this.keyButton18.Size = new Size(35, 35);
        this.keyButton18.TabIndex = 18;
        this.keyButton18.Text = ResourceStrings.ResolveString(-1234002863);
        this.keyButton18.UseVisualStyleBackColor = false;
        this.keyButton18.Click += new EventHandler(this.keyButton18_Click);
        this.keyButton19.BackColor = Color.WhiteSmoke;
        this.keyButton19.Cursor = Cursors.Hand;
        this.keyButton19.FlatStyle = FlatStyle.Popup;
        this.keyButton19.Location = new Point(340, 53);
        this.keyButton19.Name = ResourceStrings.ResolveString(-1234003265);
        this.keyButton19.Size = new Size(35, 35);
        this.keyButton19.TabIndex = 19;
        this.keyButton19.Text = ResourceStrings.ResolveString(-1234002871);
        this.keyButton19.UseVisualStyleBackColor = false;
        this.keyButton19.Click += new EventHandler(this.keyButton19_Click);
        this.keyButton20.BackColor = Color.WhiteSmoke;
        this.keyButton20.Cursor = Cursors.Hand;
        this.keyButton20.FlatStyle = FlatStyle.Popup;
        this.keyButton20.Location = new Point(381, 53);
        this.keyButton20.Name = ResourceStrings.ResolveString(-1234003283);
        this.keyButton20.Size = new Size(35, 35);
        this.keyButton20.TabIndex = 20;
        this.keyButton20.Text = ResourceStrings.ResolveString(-1234002879);
        this.keyButton20.UseVisualStyleBackColor = false;
        this.keyButton20.Click += new EventHandler(this.keyButton20_Click);
        this.keyButton21.BackColor = Color.WhiteSmoke;
        this.keyButton21.Cursor = Cursors.Hand;
        this.keyButton21.FlatStyle = FlatStyle.Popup;
        this.keyButton21.Location = new Point(422, 53);
        this.keyButton21.Name = ResourceStrings.ResolveString(-1234003293);
        this.keyButton21.Size = new Size(35, 35);
        this.keyButton21.TabIndex = 21;
        this.keyButton21.Text = ResourceStrings.ResolveString(-1234002759);
        this.keyButton21.UseVisualStyleBackColor = false;
        this.keyButton21.Click += new EventHandler(this.keyButton21_Click);
        this.keyButton22.BackColor = Color.WhiteSmoke;
        this.keyButton22.Cursor = Cursors.Hand;
        this.keyButton22.FlatStyle = FlatStyle.Popup;
        this.keyButton22.Location = new Point(463, 53);
        this.keyButton22.Name = ResourceStrings.ResolveString(-1234003320);
        this.keyButton22.Size = new Size(35, 35);
        this.keyButton22.TabIndex = 22;
        this.keyButton22.Text = ResourceStrings.ResolveString(-1234002766);
        this.keyButton22.UseVisualStyleBackColor = false;
        this.keyButton22.Click += new EventHandler(this.keyButton22_Click);
        this.keyButton23.BackColor = Color.WhiteSmoke;
        this.keyButton23.Cursor = Cursors.Hand;
        this.keyButton23.FlatStyle = FlatStyle.Popup;
        this.keyButton23.Location = new Point(32, 94);
        this.keyButton23.Name = ResourceStrings.ResolveString(-1234003202);
        this.keyButton23.Size = new Size(35, 35);
        this.keyButton23.TabIndex = 23;
        this.keyButton23.Text = ResourceStrings.ResolveString(-1234002774);
        this.keyButton23.UseVisualStyleBackColor = false;
        this.keyButton23.Click += new EventHandler(this.keyButton23_Click);
        this.keyButton24.BackColor = Color.WhiteSmoke;
        this.keyButton24.Cursor = Cursors.Hand;
        this.keyButton24.FlatStyle = FlatStyle.Popup;
        this.keyButton24.Location = new Point(73, 94);
        this.keyButton24.Name = ResourceStrings.ResolveString(-1234003220);
        this.keyButton24.Size = new Size(35, 35);
        this.keyButton24.TabIndex = 24;
        this.keyButton24.Text = ResourceStrings.ResolveString(-1234002782);
        this.keyButton24.UseVisualStyleBackColor = false;
        this.keyButton24.Click += new EventHandler(this.keyButton24_Click);
        this.keyButton25.BackColor = Color.WhiteSmoke;
        this.keyButton25.Cursor = Cursors.Hand;
        this.keyButton25.FlatStyle = FlatStyle.Popup;
        this.keyButton25.Location = new Point(114, 94);
        this.keyButton25.Name = ResourceStrings.ResolveString(-1234003230);
        this.keyButton25.Size = new Size(35, 35);
        this.keyButton25.TabIndex = 25;
        this.keyButton25.Text = ResourceStrings.ResolveString(-1234002790);
        this.keyButton25.UseVisualStyleBackColor = false;
        this.keyButton25.Click += new EventHandler(this.keyButton25_Click);
        this.keyButton26.BackColor = Color.WhiteSmoke;
        this.keyButton26.Cursor = Cursors.Hand;
        this.keyButton26.FlatStyle = FlatStyle.Popup;
        this.keyButton26.Location = new Point(155, 94);
        this.keyButton26.Name = ResourceStrings.ResolveString(-1234003248);
        this.keyButton26.Size = new Size(35, 35);
        this.keyButton26.TabIndex = 26;
        this.keyButton26.Text = ResourceStrings.ResolveString(-1234002798);
        this.keyButton26.UseVisualStyleBackColor = false;
        this.keyButton26.Click += new EventHandler(this.keyButton26_Click);
        this.keyButton27.BackColor = Color.WhiteSmoke;
        this.keyButton27.Cursor = Cursors.Hand;
        this.keyButton27.FlatStyle = FlatStyle.Popup;
        this.keyButton27.Location = new Point(196, 94);
        this.keyButton27.Name = ResourceStrings.ResolveString(-1234003258);
        this.keyButton27.Size = new Size(35, 35);
        this.keyButton27.TabIndex = 27;
        this.keyButton27.Text = ResourceStrings.ResolveString(-1234002806);
        this.keyButton27.UseVisualStyleBackColor = false;
        this.keyButton27.Click += new EventHandler(this.keyButton27_Click);
        this.keyButton28.BackColor = Color.WhiteSmoke;
        this.keyButton28.Cursor = Cursors.Hand;
        this.keyButton28.FlatStyle = FlatStyle.Popup;
        this.keyButton28.Location = new Point(237, 94);
        this.keyButton28.Name = ResourceStrings.ResolveString(-1234003660);
        this.keyButton28.Size = new Size(35, 35);
        this.keyButton28.TabIndex = 28;
        this.keyButton28.Text = ResourceStrings.ResolveString(-1234002814);
        this.keyButton28.UseVisualStyleBackColor = false;
        this.keyButton28.Click += new EventHandler(this.keyButton28_Click);
        this.keyButton29.BackColor = Color.WhiteSmoke;
        this.keyButton29.Cursor = Cursors.Hand;
        this.keyButton29.FlatStyle = FlatStyle.Popup;
        this.keyButton29.Location = new Point(278, 94);
        this.keyButton29.Name = ResourceStrings.ResolveString(-1234003670);
        this.keyButton29.Size = new Size(35, 35);
        this.keyButton29.TabIndex = 29;
        this.keyButton29.Text = ResourceStrings.ResolveString(-1234002694);
        this.keyButton29.UseVisualStyleBackColor = false;
        this.keyButton29.Click += new EventHandler(this.keyButton29_Click);
        this.keyButton30.BackColor = Color.WhiteSmoke;
        this.keyButton30.Cursor = Cursors.Hand;
        this.keyButton30.FlatStyle = FlatStyle.Popup;
        this.keyButton30.Location = new Point(319, 94);
        this.keyButton30.Name = ResourceStrings.ResolveString(-1234003688);
        this.keyButton30.Size = new Size(35, 35);
        this.keyButton30.TabIndex = 30;
        this.keyButton30.Text = ResourceStrings.ResolveString(-1234002702);
        this.keyButton30.UseVisualStyleBackColor = false;
        this.keyButton30.Click += new EventHandler(this.keyButton30_Click);
        this.keyButton31.BackColor = Color.WhiteSmoke;
        this.keyButton31.Cursor = Cursors.Hand;
        this.keyButton31.FlatStyle = FlatStyle.Popup;
        this.keyButton31.Location = new Point(360, 94);
        this.keyButton31.Name = ResourceStrings.ResolveString(-1234003698);
        this.keyButton31.Size = new Size(35, 35);
        this.keyButton31.TabIndex = 31;
        this.keyButton31.Text = ResourceStrings.ResolveString(-1234002710);
        this.keyButton31.UseVisualStyleBackColor = false;
        this.keyButton31.Click += new EventHandler(this.keyButton31_Click);
        this.keyButton32.BackColor = Color.WhiteSmoke;
        this.keyButton32.Cursor = Cursors.Hand;
        this.keyButton32.FlatStyle = FlatStyle.Popup;
        this.keyButton32.Location = new Point(401, 94);
        this.keyButton32.Name = ResourceStrings.ResolveString(-1234003588);
        this.keyButton32.Size = new Size(35, 35);
        this.keyButton32.TabIndex = 32;
        this.keyButton32.Text = ResourceStrings.ResolveString(-1234002718);
        this.keyButton32.UseVisualStyleBackColor = false;
        this.keyButton32.Click += new EventHandler(this.keyButton32_Click);
        this.keyButton33.BackColor = Color.WhiteSmoke;
        this.keyButton33.Cursor = Cursors.Hand;
        this.keyButton33.FlatStyle = FlatStyle.Popup;
        this.keyButton33.Location = new Point(442, 94);
        this.keyButton33.Name = ResourceStrings.ResolveString(-1234003607);
        this.keyButton33.Size = new Size(35, 35);
        this.keyButton33.TabIndex = 33;
        this.keyButton33.Text = ResourceStrings.ResolveString(-1234002725);
        this.keyButton33.UseVisualStyleBackColor = false;
        this.keyButton33.Click += new EventHandler(this.keyButton33_Click);
        this.keyButton34.BackColor = Color.WhiteSmoke;
        this.keyButton34.Cursor = Cursors.Hand;
        this.keyButton34.FlatStyle = FlatStyle.Popup;
        this.keyButton34.Location = new Point(73, 135);
        this.keyButton34.Name = ResourceStrings.ResolveString(-1234003626);
        this.keyButton34.Size = new Size(35, 35);
        this.keyButton34.TabIndex = 34;
        this.keyButton34.Text = ResourceStrings.ResolveString(-1234002740);
        this.keyButton34.UseVisualStyleBackColor = false;
        this.keyButton34.Click += new EventHandler(this.keyButton34_Click);
        this.keyButton35.BackColor = Color.WhiteSmoke;
        this.keyButton35.Cursor = Cursors.Hand;
        this.keyButton35.FlatStyle = FlatStyle.Popup;
        this.keyButton35.Location = new Point(114, 135);
        this.keyButton35.Name = ResourceStrings.ResolveString(-1234003644);
        this.keyButton35.Size = new Size(35, 35);
        this.keyButton35.TabIndex = 35;
        this.keyButton35.Text = ResourceStrings.ResolveString(-1234002748);
        this.keyButton35.UseVisualStyleBackColor = false;
        this.keyButton35.Click += new EventHandler(this.keyButton35_Click);
        this.keyButton36.BackColor = Color.WhiteSmoke;
        this.keyButton36.Cursor = Cursors.Hand;
        this.keyButton36.FlatStyle = FlatStyle.Popup;
        this.keyButton36.Location = new Point(155, 135);
        this.keyButton36.Name = ResourceStrings.ResolveString(-1234003526);
        this.keyButton36.Size = new Size(35, 35);
        this.keyButton36.TabIndex = 36;
        this.keyButton36.Text = ResourceStrings.ResolveString(-1234003140);
        this.keyButton36.UseVisualStyleBackColor = false;
        this.keyButton36.Click += new EventHandler(this.keyButton36_Click);
        this.keyButton37.BackColor = Color.WhiteSmoke;
        this.keyButton37.Cursor = Cursors.Hand;
        this.keyButton37.FlatStyle = FlatStyle.Popup;
        this.keyButton37.Location = new Point(196, 135);
        this.keyButton37.Name = ResourceStrings.ResolveString(-1234003544);
        this.keyButton37.Size = new Size(35, 35);
        this.keyButton37.TabIndex = 37;
        this.keyButton37.Text = ResourceStrings.ResolveString(-1234003148);
        this.keyButton37.UseVisualStyleBackColor = false;
        this.keyButton37.Click += new EventHandler(this.keyButton37_Click);
        this.keyButton38.BackColor = Color.WhiteSmoke;
        this.keyButton38.Cursor = Cursors.Hand;
        this.keyButton38.FlatStyle = FlatStyle.Popup;
        this.keyButton38.Location = new Point(237, 135);
        this.keyButton38.Name = ResourceStrings.ResolveString(-1234003554);
        this.keyButton38.Size = new Size(35, 35);
        this.keyButton38.TabIndex = 38;
        this.keyButton38.Text = ResourceStrings.ResolveString(-1234003156);
        this.keyButton38.UseVisualStyleBackColor = false;
        this.keyButton38.Click += new EventHandler(this.keyButton38_Click);
        this.keyButton39.BackColor = Color.WhiteSmoke;
        this.keyButton39.Cursor = Cursors.Hand;
        this.keyButton39.FlatStyle = FlatStyle.Popup;
        this.keyButton39.Location = new Point(278, 135);
        this.keyButton39.Name = ResourceStrings.ResolveString(-1234003572);
        this.keyButton39.Size = new Size(35, 35);
        this.keyButton39.TabIndex = 39;
        this.keyButton39.Text = ResourceStrings.ResolveString(-1234003164);
        this.keyButton39.UseVisualStyleBackColor = false;
        this.keyButton39.Click += new EventHandler(this.keyButton39_Click);
        this.keyButton40.BackColor = Color.WhiteSmoke;
        this.keyButton40.Cursor = Cursors.Hand;
        this.keyButton40.FlatStyle = FlatStyle.Popup;
        this.keyButton40.Location = new Point(319, 135);
        this.keyButton40.Name = ResourceStrings.ResolveString(-1234003582);
        this.keyButton40.Size = new Size(35, 35);
        this.keyButton40.TabIndex = 40;
        this.keyButton40.Text = ResourceStrings.ResolveString(-1234003172);
        this.keyButton40.UseVisualStyleBackColor = false;
        this.keyButton40.Click += new EventHandler(this.keyButton40_Click);
        this.keyButton41.BackColor = Color.WhiteSmoke;
        this.keyButton41.Cursor = Cursors.Hand;
        this.keyButton41.FlatStyle = FlatStyle.Popup;
        this.keyButton41.Location = new Point(360, 135);
        this.keyButton41.Name = ResourceStrings.ResolveString(-1234003472);
        this.keyButton41.Size = new Size(35, 35);
        this.keyButton41.TabIndex = 41;
        this.keyButton41.Text = ResourceStrings.ResolveString(-1234003180);
        this.keyButton41.UseVisualStyleBackColor = false;
        this.keyButton41.Click += new EventHandler(this.keyButton41_Click);
        this.keyButton42.BackColor = Color.WhiteSmoke;
        this.keyButton42.Cursor = Cursors.Hand;
        this.keyButton42.FlatStyle = FlatStyle.Popup;
        this.keyButton42.Location = new Point(401, 135);
        this.keyButton42.Name = ResourceStrings.ResolveString(-1234003482);
        this.keyButton42.Size = new Size(35, 35);
        this.keyButton42.TabIndex = 42;
        this.keyButton42.Text = ResourceStrings.ResolveString(-1234003188);
        this.keyButton42.UseVisualStyleBackColor = false;
        this.keyButton42.Click += new EventHandler(this.keyButton42_Click);
        this.closeButton.BackColor = Color.Linen;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.FlatStyle = FlatStyle.Flat;
        this.closeButton.Font = new Font(ResourceStrings.ResolveString(-1234002267), 6f, FontStyle.Regular, GraphicsUnit.Point, 162);
        this.closeButton.Location = new Point(463, 147);
        this.closeButton.Name = ResourceStrings.ResolveString(-1234003500);
        this.closeButton.Size = new Size(44, 33);
        this.closeButton.TabIndex = 43;
        this.closeButton.Text = ResourceStrings.ResolveString(-1234003514);
        this.closeButton.UseVisualStyleBackColor = false;
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        base.CancelButton = this.closeButton;
        base.ClientSize = new Size(0x1ff, 0xb6);
        base.ControlBox = false;
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.keyButton42);
        base.Controls.Add(this.keyButton41);
        base.Controls.Add(this.keyButton40);
        base.Controls.Add(this.keyButton39);
        base.Controls.Add(this.keyButton38);
        base.Controls.Add(this.keyButton37);
        base.Controls.Add(this.keyButton36);
        base.Controls.Add(this.keyButton35);
        base.Controls.Add(this.keyButton34);
        base.Controls.Add(this.keyButton33);
        base.Controls.Add(this.keyButton32);
        base.Controls.Add(this.keyButton31);
        base.Controls.Add(this.keyButton30);
        base.Controls.Add(this.keyButton29);
        base.Controls.Add(this.keyButton28);
        base.Controls.Add(this.keyButton27);
        base.Controls.Add(this.keyButton26);
        base.Controls.Add(this.keyButton25);
        base.Controls.Add(this.keyButton24);
        base.Controls.Add(this.keyButton23);
        base.Controls.Add(this.keyButton22);
        base.Controls.Add(this.keyButton21);
        base.Controls.Add(this.keyButton20);
        base.Controls.Add(this.keyButton19);
        base.Controls.Add(this.keyButton18);
        base.Controls.Add(this.keyButton17);
        base.Controls.Add(this.keyButton16);
        base.Controls.Add(this.keyButton15);
        base.Controls.Add(this.keyButton14);
        base.Controls.Add(this.keyButton13);
        base.Controls.Add(this.keyButton12);
        base.Controls.Add(this.keyButton11);
        base.Controls.Add(this.wideKeyButton);
        base.Controls.Add(this.keyButton10);
        base.Controls.Add(this.keyButton9);
        base.Controls.Add(this.keyButton8);
        base.Controls.Add(this.keyButton7);
        base.Controls.Add(this.keyButton6);
        base.Controls.Add(this.keyButton5);
        base.Controls.Add(this.keyButton4);
        base.Controls.Add(this.keyButton3);
        base.Controls.Add(this.keyButton2);
        base.Controls.Add(this.keyButton1);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)resources.GetObject(ResourceStrings.ResolveString(-1234002228));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = ResourceStrings.ResolveString(-1234003910);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-1234003921);
        base.TopMost = true;
        base.Load += new EventHandler(this.ButtonGridForm_Load);
        this.ResumeLayout(false);
    }
}
