using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSTIndia.Tests
{
    /// <summary>
    /// Answers the modal dialogs a form opens while a test drives it: each step gets the newest open
    /// dialog (a message box, the OTP box, …) and acts on it; the texts of the dialogs are kept.
    /// </summary>
    public sealed class UiDriver : IDisposable
    {
        private readonly Queue<Action<Form>> pvSteps = new Queue<Action<Form>>();
        private readonly Timer pvTimer = new Timer { Interval = 150 };
        private readonly HashSet<Form> pvIgnored;

        /// <summary>The texts of the dialogs that were answered, in order.</summary>
        public List<string> Seen { get; } = new List<string>();

        public UiDriver(params Action<Form>[] steps)
        {
            pvIgnored = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            foreach (Action<Form> step in steps)
            {
                pvSteps.Enqueue(step);
            }
            pvTimer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !pvIgnored.Contains(f));
                if (dialog == null)
                {
                    return;
                }
                pvIgnored.Add(dialog);
                Seen.Add(TextOf(dialog));
                if (pvSteps.Count == 0)
                {
                    // A dialog the test did not expect: close it, so that the test fails on what it saw instead of hanging.
                    Seen.Add("(unexpected, closed)");
                    dialog.Close();
                    return;
                }
                pvSteps.Dequeue()(dialog);
            };
            pvTimer.Start();
        }

        /// <summary>Whether every step has run.</summary>
        public bool Done => pvSteps.Count == 0;

        /// <summary>A step that presses the dialog's button whose text is <paramref name="text"/> (without the '&amp;').</summary>
        public static Action<Form> Press(string text)
        {
            return dialog => AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>A step that types the value into the dialog's first text box and presses OK.</summary>
        public static Action<Form> Type(Func<string> value)
        {
            return dialog =>
            {
                AllControls(dialog).OfType<TextBox>().First().Text = value();
                Press("OK")(dialog);
            };
        }

        /// <summary>The dialog's title and every text on it.</summary>
        public static string TextOf(Form dialog)
        {
            // Mono's message box draws its text itself; it keeps it in the field msgbox_text.
            object message = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(dialog);
            return dialog.Text + "|" + message + "|" + string.Join("|", AllControls(dialog).Select(c => c.Text));
        }

        /// <summary>Clicks the item <paramref name="menuItem"/> of the main window's GST menu; gives the form it opened.</summary>
        public static T OpenFromMenu<T>(Form main, string menuItem) where T : Form
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[menuItem].PerformClick();
            return main.MdiChildren.OfType<T>().Single(f => !f.IsDisposed);
        }

        /// <summary>Clicks the button, answering the dialogs it opens with <paramref name="steps"/>; gives the dialogs' texts.</summary>
        public static string Click(Form form, string button, params Action<Form>[] steps)
        {
            using (var driver = new UiDriver(steps))
            {
                Find<Button>(form, button).PerformClick();
                Assert.True(driver.Done, string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }

        /// <summary>The control named <paramref name="name"/> on <paramref name="form"/>.</summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                {
                    yield return grandChild;
                }
            }
        }

        public void Dispose()
        {
            pvTimer.Stop();
            pvTimer.Dispose();
        }
    }
}
