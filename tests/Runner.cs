using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Runs the public methods of every *Tests class one after another on this thread, which is the
/// forms' thread, and prints "N passed, N failed". An argument keeps only the tests whose name
/// holds it.
/// </summary>
static class Runner
{
    [STAThread]
    static int Main(string[] args)
    {
        Dialogs.Watch();
        int passed = 0, failed = 0;
        // Classes run in name order and methods in declaration order, so the output order is the
        // same on every run.
        foreach (Type type in typeof(Runner).Assembly.GetTypes().Where(t => t.Name.EndsWith("Tests")).OrderBy(t => t.Name))
        {
            foreach (MethodInfo test in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(m => m.MetadataToken))
            {
                string name = type.Name + "." + test.Name;
                if (args.Length > 0 && !name.Contains(args[0]))
                    continue;
                try
                {
                    // A fresh instance for every test, so constructor setup such as the ini file
                    // written by SalesScreenTests is redone after each Reset deletes it.
                    test.Invoke(Activator.CreateInstance(type), null);
                    passed++;
                    Console.WriteLine("PASS " + name);
                }
                catch (TargetInvocationException e)
                {
                    // A failing Assert reaches here wrapped by reflection; the inner exception
                    // holds the message.
                    failed++;
                    Console.WriteLine("FAIL " + name + ": " + e.InnerException);
                }
                finally
                {
                    // Runs after a pass or a fail alike, so open forms, ini files and seen
                    // messages never carry into the next test.
                    Ui.Reset();
                }
            }
        }
        Console.WriteLine(passed + " passed, " + failed + " failed");
        // Zero passes also fails the run, so a filter that matches no test is never reported as
        // success.
        return failed == 0 && passed > 0 ? 0 : 1;
    }
}

/// <summary>Closes every message box as soon as it shows, and keeps its text.</summary>
static class Dialogs
{
    public static readonly List<string> Seen = new List<string>();
    /// <summary>
    /// A WinForms timer ticks on this thread's message loop, so it fires only while a message box's
    /// own loop or a DoEvents call is pumping.
    /// </summary>
    static readonly Timer timer = new Timer { Interval = 50 };

    public static void Watch()
    {
        timer.Tick += delegate
        {
            // Copied to an array first because closing a form changes OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Seen.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
            }
        };
        timer.Start();
    }
}

static class Ui
{
    static readonly string[] iniFiles = { "sqlSetup.ini", "logo.ini" };

    public static string InFolder(string name)
    {
        return Path.Combine(Application.StartupPath, name);
    }

    public static void WriteIni(string name, string text)
    {
        File.WriteAllText(InFolder(name), text);
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Calls a form's timer handler as its timer would, count times.</summary>
    public static void Tick(Form form, string handler, int count)
    {
        MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        for (int i = 0; i < count; i++)
            method.Invoke(form, new object[] { null, EventArgs.Empty });
        // One DoEvents after all calls lets queued work such as a close finish before the test
        // looks.
        Application.DoEvents();
    }

    /// <summary>Clicks a control through its Click event, as the user would.</summary>
    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        Application.DoEvents();
    }

    public static T Open<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().FirstOrDefault();
    }

    public static void Reset()
    {
        // Copied first since disposing a form removes it from OpenForms.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.Dispose();
        foreach (string name in iniFiles)
            File.Delete(InFolder(name));
        Dialogs.Seen.Clear();
    }
}

static class Assert
{
    public static void True(bool condition, string what)
    {
        if (!condition)
            throw new Exception("expected: " + what);
    }

    public static void Equal<T>(T expected, T actual, string what)
    {
        if (!EqualityComparer<T>.Default.Equals(expected, actual))
            throw new Exception(what + ": expected <" + expected + "> but was <" + actual + ">");
    }
}
