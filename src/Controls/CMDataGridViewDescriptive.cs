/*
 * Lays a CMDataGridView under a fixed-height title label in the top pane of a split container. It
 * exposes the label's text, alignment, colours and padding as its own properties, so a designer
 * can style the title without reaching the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// A grid with a title above it (Panel1) and a help area below it (Panel2).
    /// </summary>
    public class CMDataGridViewDescriptive : SplitContainer, ISupportInitialize
    {
        #region Fields
        /// <summary>
        /// AutoSize is off so the title keeps its 18-pixel height whatever its text, and docked to
        /// the top it spans the pane's width.
        /// </summary>
        private readonly Label pvlblTitle = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        #endregion

        public CMDataGridViewDescriptive()
        {
            // The grid is made once here and never replaced, so DataGridView always returns this
            // instance.
            DataGridView = new CMDataGridView();
            Panel1.Controls.Add(DataGridView);
            Panel1.Controls.Add(pvlblTitle);
        }

        #region Properties
        /// <summary>
        /// The grid.
        /// </summary>
        public CMDataGridView DataGridView { get; }

        /// <summary>
        /// The title shown above the grid.
        /// </summary>
        public string GridTitleText
        {
            // Each GridTitle property reads and writes the label directly and keeps no copy of its
            // own.
            get { return pvlblTitle.Text; }
            set { pvlblTitle.Text = value; }
        }

        public ContentAlignment GridTitleAlignment
        {
            get { return pvlblTitle.TextAlign; }
            set { pvlblTitle.TextAlign = value; }
        }

        public Color GridTitleBackColor
        {
            get { return pvlblTitle.BackColor; }
            set { pvlblTitle.BackColor = value; }
        }

        public Color GridTitleForeColor
        {
            get { return pvlblTitle.ForeColor; }
            set { pvlblTitle.ForeColor = value; }
        }

        public Padding GridTitlePadding
        {
            get { return pvlblTitle.Padding; }
            set { pvlblTitle.Padding = value; }
        }

        /// <summary>
        /// These are plain stored values: unlike the GridTitle properties, they are passed to no
        /// child control here.
        /// </summary>
        public bool BarCodeSearch { get; set; }
        public Color HelpTextBackColor { get; set; }
        public Color HelpTextForeColor { get; set; }
        public bool HelpTextPanelVisible { get; set; }
        public string SelectedRecordCount { get; set; }
        public bool SetSerachText { get; set; }
        #endregion

        #region ISupportInitialize
        /// <summary>
        /// Explicit and empty: the designer's BeginInit and EndInit calls are accepted and change
        /// nothing.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
        #endregion
    }
}
