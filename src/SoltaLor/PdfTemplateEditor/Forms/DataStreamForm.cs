/*
 * A modal dialog that edits the project's data streams and their columns on a private copy, then
 * writes that copy back. When the form is shown, it copies every stream name and column name from
 * EditorController.Instance.EditorProject into _tstStreams and draws a two-level tree: streams at
 * level 0 and columns at level 1. The add, delete and rename handlers change only that copy and
 * redraw the tree. Renames are also logged in _renamedItems. OK replaces the project's streams,
 * replays the log over the report page's items so data-source mappings follow the new names, and
 * marks the project unsaved; Cancel discards everything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using System.Collections.Generic;
using DataSources;
using NativeInterop;

namespace SoltaLor.PdfTemplateEditor.Forms
{

    public class DataStreamForm : SoltaLor.SharedNet20.Forms.formBase
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private TreeView treeView_DataStreams;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton6;
        private Button buttonOk;
        private Button buttonCancel;
        private Button buttonHelp;

        /// <summary>
        /// Working copy that the dialog edits. Streams and columns are found by string equality on
        /// Name, so when names repeat, the first match in list order is the one changed.
        /// </summary>
        List<DataStream> _tstStreams = new List<DataStream>();
        /// <summary>
        /// Rename log, kept in the order the renames were made. Type 0 is a stream rename; Type 1
        /// is a column rename, which also records its owning stream's name in DataStream.
        /// </summary>
        List<RenamedItems> _renamedItems = new List<RenamedItems>();

        public DataStreamForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every toolbar button except add-stream starts disabled until a tree node is selected,
        /// and the split button is also hidden. OK and Cancel are wired to toolStripButton1_Click_1
        /// and toolStripButton2_Click_1, and are set as AcceptButton and CancelButton, so Enter and
        /// Esc reach the same handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataStreamForm));
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.treeView_DataStreams = new TreeView();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.buttonHelp = new Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripSeparator1,
                this.toolStripButton4,
                this.toolStripButton5,
                this.toolStripButton6,
                this.toolStripSplitButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = NativeHelpers.DecryptConfigString(60062);
            this.toolStrip1.Size = new Size(276, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = NativeHelpers.DecryptConfigString(60102);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AddDataStream;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = NativeHelpers.DecryptConfigString(60126);
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = NativeHelpers.DecryptConfigString(60156);
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DeleteDataStream;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = NativeHelpers.DecryptConfigString(60190);
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = NativeHelpers.DecryptConfigString(60226);
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RenameDataStream;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = NativeHelpers.DecryptConfigString(60266);
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = NativeHelpers.DecryptConfigString(60302);
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = NativeHelpers.DecryptConfigString(60342);
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.AddColumn;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = NativeHelpers.DecryptConfigString(60384);
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = NativeHelpers.DecryptConfigString(60406);
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.DeleteColumn;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = NativeHelpers.DecryptConfigString(60430);
            this.toolStripButton5.Size = new Size(23, 22);
            this.toolStripButton5.Text = NativeHelpers.DecryptConfigString(60458);
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = SoltaLor.PdfTemplateEditor.Properties.Resources.RenameColumn;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = NativeHelpers.DecryptConfigString(60488);
            this.toolStripButton6.Size = new Size(23, 22);
            this.toolStripButton6.Text = NativeHelpers.DecryptConfigString(60516);
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem1,
                this.toolStripMenuItem2,
                this.toolStripMenuItem3});
            this.toolStripSplitButton1.Enabled = false;
            this.toolStripSplitButton1.Image = (Image)resources.GetObject(NativeHelpers.DecryptConfigString(60546));
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = NativeHelpers.DecryptConfigString(60590);
            this.toolStripSplitButton1.Size = new Size(95, 22);
            this.toolStripSplitButton1.Text = NativeHelpers.DecryptConfigString(60622);
            this.toolStripSplitButton1.ToolTipText = NativeHelpers.DecryptConfigString(60648);
            this.toolStripSplitButton1.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = NativeHelpers.DecryptConfigString(60782);
            this.toolStripMenuItem1.Size = new Size(105, 22);
            this.toolStripMenuItem1.Text = NativeHelpers.DecryptConfigString(60806);
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = NativeHelpers.DecryptConfigString(60822);
            this.toolStripMenuItem2.Size = new Size(105, 22);
            this.toolStripMenuItem2.Text = NativeHelpers.DecryptConfigString(60840);
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = NativeHelpers.DecryptConfigString(60850);
            this.toolStripMenuItem3.Size = new Size(105, 22);
            this.toolStripMenuItem3.Text = NativeHelpers.DecryptConfigString(60872);
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // treeView_DataStreams
            // 
            this.treeView_DataStreams.HideSelection = false;
            this.treeView_DataStreams.Location = new Point(12, 28);
            this.treeView_DataStreams.Name = NativeHelpers.DecryptConfigString(60886);
            this.treeView_DataStreams.Size = new Size(250, 312);
            this.treeView_DataStreams.TabIndex = 1;
            this.treeView_DataStreams.AfterSelect += new TreeViewEventHandler(this.treeView_DataStreams_AfterSelect);
            // 
            // buttonOk
            // 
            this.buttonOk.FlatStyle = FlatStyle.System;
            this.buttonOk.Location = new Point(104, 347);
            this.buttonOk.Name = NativeHelpers.DecryptConfigString(60930);
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = NativeHelpers.DecryptConfigString(60944);
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.toolStripButton1_Click_1);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatStyle = FlatStyle.System;
            this.buttonCancel.Location = new Point(188, 347);
            this.buttonCancel.Name = NativeHelpers.DecryptConfigString(60952);
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = NativeHelpers.DecryptConfigString(60974);
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.toolStripButton2_Click_1);
            // 
            // buttonHelp
            // 
            this.buttonHelp.FlatStyle = FlatStyle.System;
            this.buttonHelp.Location = new Point(13, 347);
            this.buttonHelp.Name = NativeHelpers.DecryptConfigString(60990);
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = NativeHelpers.DecryptConfigString(61008);
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // DataStreamForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(276, 382);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.treeView_DataStreams);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = NativeHelpers.DecryptConfigString(61020);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = NativeHelpers.DecryptConfigString(61052);
            this.Shown += new EventHandler(this.DataStreamForm_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Overriding without calling the base method means the HelpRequested event is not raised
        /// for this form, so help opens only through the Help button.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
        }

        /// <summary>
        /// The copy is taken when the form is shown rather than when it is constructed, so it
        /// reflects the project as it stands when the dialog appears.
        /// </summary>
        private void DataStreamForm_Shown(object sender, EventArgs e)
        {
            copyDataStreams();
            loadDataStreamTree("");
        }

        /// <summary>
        /// Only names are carried over: each new DataStream gets the source stream's Name plus
        /// fresh Column objects holding just the column names. New entries are appended without
        /// clearing _tstStreams first.
        /// </summary>
        private void copyDataStreams()
        {
            foreach (DataStream ds in EditorController.Instance.EditorProject.DataStreams)
            {
                DataStream tmpDs = new DataStream();
                tmpDs.Name = ds.Name;
                foreach (Column co in ds.Columns)
                {
                    Column ntmpCo = new Column();
                    ntmpCo.Name = co.Name;
                    tmpDs.Columns.Add(ntmpCo);
                }
                _tstStreams.Add(tmpDs);
            }
        }

        /// <summary>
        /// The project's list is cleared and refilled with newly created objects, so the DataStream
        /// instances it held before are no longer in the project after OK.
        /// </summary>
        private void saveDataStreams()
        {
            EditorController.Instance.EditorProject.DataStreams.Clear();

            foreach (DataStream ds in _tstStreams)
            {
                DataStream tmpDs = new DataStream();
                tmpDs.Name = ds.Name;
                foreach (Column co in ds.Columns)
                {
                    Column ntmpCo = new Column();
                    ntmpCo.Name = co.Name;
                    tmpDs.Columns.Add(ntmpCo);
                }
                EditorController.Instance.EditorProject.DataStreams.Add(tmpDs);
            }

            // Renames are applied in the order they were made, so chains resolve: renaming A to B
            // and then B to C leaves mappings that pointed to A pointing to C.
            // The walk starts at the page, so items lying on the page itself are renamed too.
            foreach (RenamedItems renItem in _renamedItems)
            {
                checkItemForDsNames(EditorController.Instance.EditorProject.ReportPage, renItem);
            }

        }

        /// <summary>
        /// Walks the item tree depth-first: each child is recursed into before its own mapping is
        /// checked, and the root item passed in is not tested itself.
        /// </summary>
        private void checkItemForDsNames(EditorItem item, RenamedItems renItem)
        {
            string tmpsc;
            foreach (SoltaLor.PdfTemplateEditor.EditorStuff.EditorItem temItem in item.Children)
            {
                checkItemForDsNames(temItem, renItem);
                if (temItem is IDataSourceMapping)
                {
                    IDataSourceMapping dsfItem = (IDataSourceMapping)temItem;
                    // Worked example: rename column Qty in stream Orders to Count, then rename
                    // Orders to Sales. The log then holds (Type 1, Qty to Count, stream Orders)
                    // followed by (Type 0, Orders to Sales). Replaying it turns mapping Orders/Qty
                    // into Orders/Count, then into Sales/Count.
                    if (renItem.Type == 0)
                    {
                        if (dsfItem.SourceDataStream == renItem.Before)
                        {
                            // SourceColumn is read before SourceDataStream is changed and written
                            // back afterwards, so the column keeps its value whatever the stream
                            // setter does to it.
                            tmpsc = dsfItem.SourceColumn;
                            dsfItem.SourceDataStream = renItem.After;
                            dsfItem.SourceColumn = tmpsc;
                        }
                    }
                    else if (renItem.Type == 1)
                    {
                        // A column rename matches only mappings to the renamed column's own
                        // stream; another stream may have a column of the same name.
                        if (dsfItem.SourceColumn == renItem.Before && dsfItem.SourceDataStream == renItem.DataStream)
                        {
                            dsfItem.SourceColumn = renItem.After;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The name is added exactly as typed. Redrawing with that name selects the new stream's
        /// node and refreshes the toolbar state.
        /// </summary>
        private void addDataStream(string Name)
        {
            DataStream tmpDs = new DataStream();
            tmpDs.Name = Name;
            _tstStreams.Add(tmpDs);
            loadDataStreamTree(Name);
        }

        /// <summary>
        /// Adds the column to the first stream whose name matches; if no stream matches, nothing
        /// changes. The redraw selects the stream node, not the new column.
        /// </summary>
        private void addDataColunm(string DsName, string ColumnName)
        {
            foreach (DataStream tmpDs in _tstStreams)
            {
                if (tmpDs.Name == DsName)
                {
                    Column tmpCo = new Column();
                    tmpCo.Name = ColumnName;
                    tmpDs.Columns.Add(tmpCo);
                    loadDataStreamTree(tmpDs.Name);
                    return;
                }
            }
        }

        /// <summary>
        /// Returning right after Remove is required: continuing the foreach over a list that has
        /// just been modified would throw. Deletions are not logged, so on save, mappings that name
        /// a deleted stream are left unchanged.
        /// </summary>
        private void delateDataStram(string DsName)
        {
            foreach (DataStream tmpDs in _tstStreams)
            {
                if (tmpDs.Name == DsName)
                {
                    _tstStreams.Remove(tmpDs);
                    loadDataStreamTree("");
                    return;
                }
            }
        }

        /// <summary>
        /// Same pattern as stream deletion: it stops after the first matching column in the first
        /// stream with that name, so the enumerator never advances over a modified list.
        /// </summary>
        private void delateColumn(string DsName, string ColumnName)
        {
            foreach (DataStream tmpDs in _tstStreams)
            {
                if (tmpDs.Name != DsName)
                {
                    continue;
                }
                foreach (Column tmpCo in tmpDs.Columns)
                {
                    if (tmpCo.Name == ColumnName)
                    {
                        tmpDs.Columns.Remove(tmpCo);
                        loadDataStreamTree("");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from _tstStreams, which drops the current selection. The toolbar
        /// is refreshed only when a stream name matches; other callers run the AfterSelect handler
        /// themselves.
        /// </summary>
        private void loadDataStreamTree(string SelectDataStreamName)
        {
            treeView_DataStreams.Nodes.Clear();
            TreeNode tmpNode;
            foreach (DataStream tmpDs in _tstStreams)
            {
                tmpNode = treeView_DataStreams.Nodes.Add(tmpDs.Name);
                if (SelectDataStreamName == tmpDs.Name)
                {
                    treeView_DataStreams.SelectedNode = tmpNode;
                    // The handler is called directly with null arguments, which it tolerates
                    // because it reads only SelectedNode.
                    treeView_DataStreams_AfterSelect(null, null);
                }
                foreach (Column tmpCo in tmpDs.Columns)
                {
                    tmpNode.Nodes.Add(tmpCo.Name);
                }
            }
            treeView_DataStreams.ExpandAll();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            using UserTextInput inp = new UserTextInput();
            inp.Text = "add DataStream";
            inp.TextBoxTitle = "Name";
            if (inp.ShowDialog() == DialogResult.OK)
            {
                addDataStream(inp.ReturnText);
            }
        }

        /// <summary>
        /// Columns can be added only while a stream node (level 0) is selected, and that node's
        /// text is used as the stream name to look up.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            TreeNode _node = this.treeView_DataStreams.SelectedNode;
            if (_node.Level != 0)
            {
                return;
            }
            using UserTextInput inp = new UserTextInput();
            inp.Text = "add Column";
            inp.TextBoxTitle = "Name";
            if (inp.ShowDialog() == DialogResult.OK)
            {
                addDataColunm(_node.Text, inp.ReturnText);
            }
        }

        /// <summary>
        /// Also called with null arguments from other methods, so it reads only the tree's
        /// SelectedNode. With no selection every button except add-stream is disabled. The default
        /// case covers levels deeper than 1, which this two-level tree does not create.
        /// </summary>
        private void treeView_DataStreams_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView_DataStreams.SelectedNode == null)
            {
                toolStripButton2.Enabled = false;
                toolStripButton4.Enabled = false;
                toolStripButton5.Enabled = false;
                toolStripButton6.Enabled = false;
                toolStripButton3.Enabled = false;
                toolStripSplitButton1.Enabled = false;
                return;
            }
            switch (treeView_DataStreams.SelectedNode.Level)
            {
                case 0:
                    toolStripButton4.Enabled = true;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripSplitButton1.Enabled = false;
                    toolStripButton3.Enabled = true;
                    toolStripButton2.Enabled = true;
                    break;
                case 1:
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = true;
                    toolStripButton6.Enabled = true;
                    toolStripSplitButton1.Enabled = true;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only a stream node is deleted here; with a column selected, the click does nothing. The
        /// AfterSelect call afterwards sees the selection cleared by the redraw and disables the
        /// stream and column buttons.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (treeView_DataStreams.SelectedNode == null)
            {
                MessageBox.Show("Please select a node with de right mousebutton first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (treeView_DataStreams.SelectedNode.Level == 0)
            {
                DialogResult tst1 = MessageBox.Show("Do you realy won't to delate DataSream: " + treeView_DataStreams.SelectedNode.Text, "Delate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (tst1 == DialogResult.Yes)
                {
                    delateDataStram(treeView_DataStreams.SelectedNode.Text);
                    treeView_DataStreams_AfterSelect(null, null);
                }
            }
        }

        /// <summary>
        /// The column's owning stream is identified by its parent node's text.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (treeView_DataStreams.SelectedNode == null)
            {
                MessageBox.Show("Please select a node with de right mousebutton first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (treeView_DataStreams.SelectedNode.Level != 1)
            {
                return;
            }
            DialogResult tst1 = MessageBox.Show("Do you realy won't to delate Column: " + treeView_DataStreams.SelectedNode.Text, "Delate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (tst1 == DialogResult.Yes)
            {
                delateColumn(treeView_DataStreams.SelectedNode.Parent.Text, treeView_DataStreams.SelectedNode.Text);
                treeView_DataStreams_AfterSelect(null, null);
            }
        }

        /// <summary>
        /// The input is prefilled with the current name. The log entry is added before Name changes
        /// so that Before holds the old name. The loop returns straight after the redraw, so the
        /// selected node's text is still the old name while it is being compared. Confirming an
        /// unchanged name logs an entry that matches mappings but leaves them as they were.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            using UserTextInput inp = new UserTextInput();
            inp.Text = "rename DataStream";
            inp.TextBoxTitle = "Name";
            foreach (DataStream tmpDs in _tstStreams)
            {
                if (tmpDs.Name == treeView_DataStreams.SelectedNode.Text)
                {
                    inp.ReturnText = tmpDs.Name;
                }
            }
            if (inp.ShowDialog() == DialogResult.OK)
            {
                foreach (DataStream tmpDs in _tstStreams)
                {
                    if (tmpDs.Name == treeView_DataStreams.SelectedNode.Text)
                    {
                        RenamedItems tti = new RenamedItems();
                        tti.Before = tmpDs.Name;
                        tti.After = inp.ReturnText;
                        tti.Type = 0;
                        _renamedItems.Add(tti);
                        tmpDs.Name = inp.ReturnText;
                        loadDataStreamTree("");
                        treeView_DataStreams_AfterSelect(null, null);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The rename log records the owning stream's current name. Because of this, a later stream
        /// rename replayed after this entry still matches the mappings this entry changed.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            using UserTextInput inp = new UserTextInput();

            inp.ReturnText = treeView_DataStreams.SelectedNode.Text;
            inp.Text = "rename Column";
            inp.TextBoxTitle = "Name";
            foreach (DataStream tmpDs in _tstStreams)
            {
                if (tmpDs.Name == treeView_DataStreams.SelectedNode.Parent.Text)
                {
                    foreach (Column tmpCo in tmpDs.Columns)
                    {
                        if (tmpCo.Name == treeView_DataStreams.SelectedNode.Text)
                        {
							inp.ReturnText = tmpCo.Name;
						}
					}
				}
			}
			if (inp.ShowDialog() == DialogResult.OK)
			{
				foreach (DataStream tmpDs in _tstStreams)
				{
                    if (tmpDs.Name == treeView_DataStreams.SelectedNode.Parent.Text)
                    {
                        foreach (Column tmpCo in tmpDs.Columns)
                        {
                            if (tmpCo.Name == treeView_DataStreams.SelectedNode.Text)
                            {
                                RenamedItems tti = new RenamedItems();
                                tti.Before = tmpCo.Name;
                                tti.After = inp.ReturnText;
                                tti.Type = 1;
                                tti.DataStream = tmpDs.Name;
                                _renamedItems.Add(tti);
                                tmpCo.Name = inp.ReturnText;
                                loadDataStreamTree("");
                                treeView_DataStreams_AfterSelect(null, null);
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// These three empty handlers belong to the split button, which is built hidden. They are
        /// reached only if that button is made visible.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ProjectSaved is set to false after every OK, even if nothing was edited, so the project
        /// always counts as changed.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            saveDataStreams();
            EditorController.Instance.ProjectSaved = false;
            this.Close();
        }

        /// <summary>
        /// Closes without saving; the working copy and the rename log are left unused and never
        /// reach the project.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the product's help at its index.html topic, with this form passed as the owner.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            SoltaLor.SharedNet20.ProductHelp.OpenHelpTopic(this, "index.html");
        }
    }
}
