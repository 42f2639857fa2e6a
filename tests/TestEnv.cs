using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test starts on an empty registry (the keys of stubs/seed-registry.sh only) and in an
/// empty current folder, where the programs keep their files on this machine.
/// </summary>
static class TestEnv
{
    public static string Fresh()
    {
        Assert.Equal("/tmp/sysopt-tests/registry", Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"));
        foreach (RegistryKey root in new[] { Registry.ClassesRoot, Registry.LocalMachine, Registry.CurrentUser })
            foreach (string name in root.GetSubKeyNames())
                root.DeleteSubKeyTree(name);
        foreach (string key in new[] { "Run", "RunOnce", "Uninstall" })
            Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\" + key).Close();
        Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon").Close();
        Registry.LocalMachine.CreateSubKey("SOFTWARE\\Clients\\StartMenuInternet").Close();
        string dir = Path.Combine(Path.GetTempPath(), "sysopt-tests", "work", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
        return dir;
    }

    /// <summary>
    /// Pumps window messages until the condition holds, for at most the given time.
    /// </summary>
    public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition())
        {
            if (DateTime.Now > end)
                return false;
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>
    /// Presses the button with this text on the next modal form that shows one, as a user would.
    /// </summary>
    public static void PressWhenShown(string buttonText)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
                foreach (Control c in form.Controls)
                    foreach (Control b in c.Controls)
                        if (b is Button && b.Text == buttonText && form.Visible)
                        {
                            timer.Stop();
                            ((Button)b).PerformClick();
                            return;
                        }
        };
        timer.Start();
    }
}

static class FormsHelper
{
    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Raises a control's Click as a user's click does.
    /// </summary>
    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Raises a control's MouseDown as a user's press does, for the picture boxes that act as
    /// buttons.
    /// </summary>
    public static void MouseDown(Control control)
    {
        typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
    }

    public static object Field(object owner, string name)
    {
        return owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Closes the next visible form of type T once it shows, after running an action on it.
    /// </summary>
    public static void CloseWhenShown<T>(Action<T> act = null) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
                if (form is T && form.Visible)
                {
                    timer.Stop();
                    if (act != null)
                        act((T)form);
                    form.Close();
                    return;
                }
        };
        timer.Start();
    }
}
