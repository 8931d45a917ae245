using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Drives a screen through its own handlers, as a user's clicks would.</summary>
public static class Ui
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Any).GetValue(form);

    public static void Set(object form, string field, object value) => form.GetType().GetField(field, Any).SetValue(form, value);

    public static object Call(object form, string method, params object[] args)
    {
        var m = form.GetType().GetMethod(method, Any);
        if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { form, EventArgs.Empty };
        try { return m.Invoke(form, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    /// <summary>Runs action; each modal window it opens (a message box, a dialog) is handed to onModal, then closed. Returns the windows' texts.</summary>
    public static List<string> Modal(Action action, Action<Form> onModal = null)
    {
        var seen = new List<string>();
        var before = new HashSet<Form>();
        foreach (Form f in Application.OpenForms) before.Add(f);
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in new List<Form>(OpenForms()))
            {
                if (before.Contains(f) || !f.Visible) continue;
                before.Add(f);
                seen.Add(f.Text + ": " + Texts(f));
                onModal?.Invoke(f);
                if (!f.IsDisposed) f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen;
    }

    /// <summary>Closes and disposes every open form on the test's own thread, so that none is left to the finalizer.</summary>
    public static void CloseAll()
    {
        foreach (Form f in new List<Form>(OpenForms()))
        {
            if (!f.IsDisposed) f.Close();
            f.Dispose();
        }
    }

    static IEnumerable<Form> OpenForms()
    {
        foreach (Form f in Application.OpenForms) yield return f;
    }

    static string Texts(Control c)
    {
        // Mono's message box paints its text, kept in this field.
        var s = c.GetType().GetField("msgbox_text", Any)?.GetValue(c) + " ";
        foreach (Control child in c.Controls) s += child.Text + " " + Texts(child);
        return s;
    }
}
