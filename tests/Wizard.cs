/*
 * Drives MainFrame for the tests. Each Wizard copies the sample projects to a fresh temporary
 * folder, points the projects environment variable at it, shows the form, and reads or sets its
 * fields by name through reflection. A 30 ms timer records and closes message boxes, and answers
 * or closes the project and block dialogs. Dispose tears everything down again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ModbusTCP_Wizard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// drives MainFrame as a user would, on a copy of the sample project; modal dialogs are answered
// from a timer
public class Wizard : IDisposable
{
    public readonly MainFrame F;
    public readonly List<string> Messages = new List<string>();
    // the page caption shown with each message
    public readonly List<string> Tops = new List<string>();
    public readonly string Projects;
    // answers ProjDia and BlkOrdDia; without it they are cancelled
    public Action<Form> Answer;
    readonly Timer timer = new Timer();

    public Wizard()
    {
        string here = Path.GetDirectoryName(new Uri(typeof(Wizard).Assembly.CodeBase).LocalPath);
        Projects = Path.Combine(Path.GetTempPath(), "wizard_test_" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(here, "projects"), Projects);
        // Set before the form is created, so anything it reads at construction already points to
        // the copy.
        Environment.SetEnvironmentVariable("SIMATIC_PROJECTS", Projects);
        F = new MainFrame();
        F.german = false;
        F.Show();
        timer.Interval = 30;
        // A Forms timer ticks on the UI thread, also inside a modal dialog's message loop, so
        // dialogs opened by a click are handled while that click is still running.
        timer.Tick += delegate
        {
            // The open forms are copied first, because closing one changes Application.OpenForms
            // during the loop.
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (form is Custom_MB)
                {
                    // Every label of the box counts as one message, and Tops records the page
                    // caption at the same moment.
                    foreach (Control c in form.Controls) if (c is Label) Messages.Add(c.Text);
                    Tops.Add(Top);
                    form.Close();
                }
                else if (form is ProjDia || form is BlkOrdDia)
                {
                    if (Answer != null)
                        Answer(form);
                    form.Close();
                }
            }
        };
        timer.Start();
    }

    public static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        // File.Copy does not overwrite, so the target must not already hold these files.
        foreach (string file in Directory.GetFiles(from))
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        foreach (string dir in Directory.GetDirectories(from))
            Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
    }

    public T C<T>(string name)
    {
        // Also works for value fields such as page_counter read as int; an unknown name makes
        // GetField return null, and the call throws.
        return (T)typeof(MainFrame).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(F);
    }

    public object Call(string name, params object[] args)
    {
        // The overload is matched by the runtime types of args, so a null argument cannot be
        // passed.
        return typeof(MainFrame).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(F, args);
    }

    public int Page { get { return C<int>("page_counter"); } }
    public string Top { get { return C<Label>("label_top").Text.Trim(); } }

    /// <summary>
    /// DoEvents lets queued messages run before the test reads the outcome.
    /// </summary>
    public void Next() { C<Button>("but_next").PerformClick(); Application.DoEvents(); }
    public void Back() { C<Button>("but_back").PerformClick(); Application.DoEvents(); }
    public void Check(string radio) { C<RadioButton>(radio).Checked = true; }

    public void Dispose()
    {
        // The timer stops first so no tick touches the closing form; the temporary projects are
        // deleted last.
        timer.Stop();
        F.Close();
        F.Dispose();
        Directory.Delete(Projects, true);
    }
}

static class FormsExtensions
{
    /// <summary>
    /// Called as Cast() without a type argument, so the call binds here rather than to LINQ's
    /// generic Cast&lt;T&gt;.
    /// </summary>
    public static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form form in forms)
            yield return form;
    }
}
