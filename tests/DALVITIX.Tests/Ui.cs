using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Runs a dialog as a user would: a timer on the dialog's thread waits for the form each step names, then does the
/// step on it (posted, so a step that opens a nested dialog does not hold the timer). Left-open forms are closed.
/// </summary>
static class Ui
{
    public class Step { public Type Form; public Action<Form> Act; }

    public static Step On<T>(Action<T> act) where T : Form => new Step { Form = typeof(T), Act = f => act((T)f) };

    public static DialogResult Run(Form dialog, params Step[] steps)
    {
        int next = 0, idle = 0;
        Exception error = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            Form form = next < steps.Length ? open.LastOrDefault(f => f.GetType() == steps[next].Form) : null;
            if (form != null && error == null)
            {
                Step step = steps[next++];
                form.BeginInvoke((Action)(() => { try { step.Act(form); } catch (Exception ex) { error = error ?? ex; } }));
            }
            else if (error != null || ++idle > 50)
            {
                error = error ?? new TimeoutException("Still open: " + string.Join(", ", open.Select(f => f.GetType().Name + " '" + f.Text + "'")));
                foreach (Form f in open.Reverse()) f.Close();
            }
        };
        timer.Start();
        DialogResult result = dialog.ShowDialog();
        timer.Dispose();
        if (error != null) throw new Exception("Dialog run failed", error);
        return result;
    }

    public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    public static void Click(Control root, string name) => Find<Button>(root, name).PerformClick();

    public static void Select(Control root, string name, string item)
    {
        ComboBox box = Find<ComboBox>(root, name);
        Assert(box.Items.Contains(item), name + " lacks " + item);
        box.SelectedItem = item;
    }

    /// <summary>A mouse click, for a button that answers only to the mouse.</summary>
    public static void MouseClick(Control root, string name) =>
        typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Find<Control>(root, name), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });

    private static void Assert(bool ok, string message) { if (!ok) throw new InvalidOperationException(message); }
}
