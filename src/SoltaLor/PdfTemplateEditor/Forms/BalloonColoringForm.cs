/*
 * Edits a list of colours as a stack of BalloonColoring rows docked to the top of the dialog,
 * seeded from the list given to the constructor and read back through ColorList in row order. The
 * first two rows, Heart and Speed, are fixed; later rows are extras that can only be added or
 * removed at the end of the stack. Load, add and remove keep one rule: only the last row has its
 * add and remove switches on. Each switches off the old last row before appending, or switches the
 * new last row on after removing.
 */
namespace SoltaLor.PdfTemplateEditor.Forms
{
    using SoltaLor.PdfTemplateEditor.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BalloonColoringForm : Form
    {
        private Button buttonAccept;
        private Button buttonCancel;
        private IContainer components;
        private Panel panel;
        /// <summary>
        /// Holds the caller's own list, so the copy Load may add shows up in the caller's list too.
        /// </summary>
        private List<Color> originalColors;
        private List<BalloonColoring> colorings;

        private BalloonColoringForm()
        {
            this.colorings = new List<BalloonColoring>();
            this.InitializeComponent();
        }

        public BalloonColoringForm(List<Color> originalList) : this()
        {
            this.originalColors = originalList;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the last row may add or remove, so the row about to stop being last loses both
            // switches.
            this.colorings[this.colorings.Count - 1].EnableRemove = false;
            this.colorings[this.colorings.Count - 1].EnableAdd = false;
            int count = this.colorings.Count + 1;
            // count is the new row's position; it passes count < 6, so rows 3 to 5 get true and
            // row 6 gets false.
            BalloonColoring coloring = new BalloonColoring(string.Format("Extra {0} Stat Color", this.GetOrdinal(count)), this.originalColors[0], count < 6, true);
            this.colorings.Add(coloring);
            coloring.AddClick += new EventHandler(this.btnAdd_Click);
            coloring.RemoveClick += new EventHandler(this.btnRemove_Click);
            coloring.Parent = this;
            coloring.Dock = DockStyle.Top;
            coloring.Height = 35;
            // With top docking, the front control in z-order is docked last, so BringToFront puts
            // the new row beneath the earlier rows.
            coloring.BringToFront();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The row removed is always the last one, whichever row raised the click.
            BalloonColoring coloring = this.colorings[this.colorings.Count - 1];
            this.colorings.Remove(coloring);
            base.Controls.Remove(coloring);
            coloring.Parent = null;
            coloring.Dispose();
            coloring = null;
            // With only Heart and Speed left, Speed keeps remove off; e.g. going from four rows to
            // three turns remove on for row 3.
            if (this.colorings.Count > 2)
            {
                this.colorings[this.colorings.Count - 1].EnableRemove = true;
            }
            // After a removal there is room for one more row, so the new last row always gets add
            // back.
            this.colorings[this.colorings.Count - 1].EnableAdd = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string GetOrdinal(int number)
        {
            // Numbers ending in 1, 2 or 3 take st, nd or rd unless they are exactly 11, 12 or 13;
            // e.g. 3 gives "3<sup>rd</sup>" and 4 gives "4<sup>th</sup>".
            string str = "th";
            if (((number % 10) == 1) && (number != 11))
            {
                str = "st";
            }
            if (((number % 10) == 2) && (number != 12))
            {
                str = "nd";
            }
            if (((number % 10) == 3) && (number != 13))
            {
                str = "rd";
            }
            return string.Format("{0}<sup>{1}</sup>", number.ToString(), str);
        }

        private void BalloonColoringForm_Load(object sender, EventArgs e)
        {
            // A one-colour list is padded with a copy of its first colour so the Speed row has a
            // colour of its own.
            if (this.originalColors.Count == 1)
            {
                this.originalColors.Add(this.originalColors[0]);
            }
            // Heart is never brought to front, so it stays at the back of z-order, is docked
            // first, and sits at the top.
            BalloonColoring coloring = new BalloonColoring("Heart", this.originalColors[0], false, false);
            this.colorings.Add(coloring);
            coloring.Parent = this;
            coloring.Dock = DockStyle.Top;
            coloring.Height = 35;
            coloring = new BalloonColoring("Speed", this.originalColors[1], true, false);
            this.colorings.Add(coloring);
            coloring.AddClick += new EventHandler(this.btnAdd_Click);
            coloring.RemoveClick += new EventHandler(this.btnRemove_Click);
            coloring.Parent = this;
            coloring.Dock = DockStyle.Top;
            coloring.Height = 35;
            coloring.BringToFront();
            // Each colour past the second replays the add steps, so a five-colour list ends with
            // rows 3 to 5 as extras and only row 5 switched on.
            for (int i = 2; i < this.originalColors.Count; i++)
            {
                this.colorings[this.colorings.Count - 1].EnableRemove = false;
                this.colorings[this.colorings.Count - 1].EnableAdd = false;
                int count = this.colorings.Count + 1;
                coloring = new BalloonColoring(string.Format("Extra {0} Stat Color", this.GetOrdinal(count)), this.originalColors[i], count < 6, true);
                this.colorings.Add(coloring);
                coloring.AddClick += new EventHandler(this.btnAdd_Click);
                coloring.RemoveClick += new EventHandler(this.btnRemove_Click);
                coloring.Parent = this;
                coloring.Dock = DockStyle.Top;
                coloring.Height = 35;
                coloring.BringToFront();
            }
        }

        private void InitializeComponent()
        {
            this.panel = new Panel();
            this.buttonAccept = new Button();
            this.buttonCancel = new Button();
            this.panel.SuspendLayout();
            base.SuspendLayout();
            this.panel.BackColor = SystemColors.Control;
            this.panel.Controls.Add(this.buttonAccept);
            this.panel.Controls.Add(this.buttonCancel);
            this.panel.Dock = DockStyle.Bottom;
            this.panel.Location = new Point(0, 232);
            this.panel.Name = "panel1";
            this.panel.Size = new Size(354, 30);
            this.panel.TabIndex = 0;
            this.buttonAccept.DialogResult = DialogResult.OK;
            this.buttonAccept.Location = new Point(195, 3);
            this.buttonAccept.Name = "btnAccept";
            this.buttonAccept.Size = new Size(75, 23);
            this.buttonAccept.TabIndex = 1;
            this.buttonAccept.Text = "&Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(276, 3);
            this.buttonCancel.Name = "btnCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.buttonAccept;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(354, 262);
            base.Controls.Add(this.panel);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "BalloonColoringForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Balloon Coloring Configuration";
            base.Load += new EventHandler(this.BalloonColoringForm_Load);
            this.panel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Built fresh on each read from the rows' current selections, in order Heart, Speed, then
        /// extras, so its length matches the rows shown.
        /// </summary>
        public List<Color> ColorList
        {
            get
            {
                List<Color> list = new List<Color>();
                foreach (BalloonColoring coloring in this.colorings)
                {
                    list.Add(coloring.SelectedColor);
                }
                return list;
            }
        }
    }
}
