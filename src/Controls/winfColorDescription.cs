/*
 * Builds a fixed dialog showing a form's colour legend: each entry of the standard, specific and
 * conditional tables adds a swatch and a description to a two-column table, and the window is
 * sized to the line count.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The colour legend of a form: one line per colour (its swatch and what it means), from the form's
    /// standard, specific and conditional colour tables (colour → description).
    /// </summary>
    public class winfColorDescription : Form
    {
        public winfColorDescription(Hashtable standardColour, Hashtable specificColour, Hashtable conditionalColor)
        {
            Text = "Colour Description";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            TableLayoutPanel lines = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            // Null tables are skipped, and a Hashtable lists its entries in no set order.
            foreach (Hashtable colours in new[] { standardColour, specificColour, conditionalColor })
            {
                if (colours == null)
                {
                    continue;
                }
                foreach (DictionaryEntry entry in colours)
                {
                    // Each key must be a Color; any other key type makes this cast throw.
                    lines.Controls.Add(new Label { BackColor = (Color)entry.Key, Width = 40, BorderStyle = BorderStyle.FixedSingle });
                    lines.Controls.Add(new Label { Text = Convert.ToString(entry.Value), AutoSize = true });
                }
            }
            Button btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            CancelButton = btnClose;
            Controls.Add(lines);
            Controls.Add(btnClose);
            // There are two labels per line, so the count is halved: three colours make six labels
            // and a height of 60 + 30*6/2 = 150.
            ClientSize = new Size(300, 60 + 30 * lines.Controls.Count / 2);
        }
    }
}
