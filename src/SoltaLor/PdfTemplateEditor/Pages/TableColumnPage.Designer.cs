namespace SoltaLor.PdfTemplateEditor.Pages
{
	partial class TableColumnPage
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableColumnPage));
			this.grpColumns = new System.Windows.Forms.GroupBox();
			this.lstColumns = new System.Windows.Forms.ListView();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.btnRemoveColumn = new System.Windows.Forms.Button();
			this.btnAddColumn = new System.Windows.Forms.Button();
			this.grpTables = new System.Windows.Forms.GroupBox();
			this.lstTables = new System.Windows.Forms.ListView();
			this.btnRemoveTable = new System.Windows.Forms.Button();
			this.btnAddTable = new System.Windows.Forms.Button();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.lblTip = new System.Windows.Forms.Label();
			this.grpColumns.SuspendLayout();
			this.grpTables.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpColumns
			// 
			this.grpColumns.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.grpColumns.Controls.Add(this.lstColumns);
			this.grpColumns.Controls.Add(this.btnRemoveColumn);
			this.grpColumns.Controls.Add(this.btnAddColumn);
			this.grpColumns.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.grpColumns.Location = new System.Drawing.Point(228, 3);
			this.grpColumns.Name = "grpColumns";
			this.grpColumns.Size = new System.Drawing.Size(219, 227);
			this.grpColumns.TabIndex = 23;
			this.grpColumns.TabStop = false;
			this.grpColumns.Text = "";
			// 
			// lstColumns
			// 
			this.lstColumns.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lstColumns.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.lstColumns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lstColumns.HideSelection = false;
			this.lstColumns.LabelEdit = true;
			this.lstColumns.Location = new System.Drawing.Point(6, 61);
			this.lstColumns.MultiSelect = false;
			this.lstColumns.Name = "lstColumns";
			this.lstColumns.ShowGroups = false;
			this.lstColumns.Size = new System.Drawing.Size(207, 160);
			this.lstColumns.SmallImageList = this.imgList;
			this.lstColumns.TabIndex = 5;
			this.lstColumns.UseCompatibleStateImageBehavior = false;
			this.lstColumns.View = System.Windows.Forms.View.List;
			this.lstColumns.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lstColumns_AfterLabelEdit);
			this.lstColumns.SelectedIndexChanged += new System.EventHandler(this.lstColumns_SelectedIndexChanged);
			// 
			// imgList
			// 
			this.imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "");
			this.imgList.Images.SetKeyName(1, "");
			// 
			// btnRemoveColumn
			// 
			this.btnRemoveColumn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRemoveColumn.Enabled = false;
			this.btnRemoveColumn.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.Remove;
			this.btnRemoveColumn.Location = new System.Drawing.Point(44, 23);
			this.btnRemoveColumn.Name = "btnRemoveColumn";
			this.btnRemoveColumn.Size = new System.Drawing.Size(32, 32);
			this.btnRemoveColumn.TabIndex = 4;
			this.toolTip.SetToolTip(this.btnRemoveColumn, "");
			this.btnRemoveColumn.UseVisualStyleBackColor = true;
			this.btnRemoveColumn.Click += new System.EventHandler(this.btnRemoveColumn_Click);
			// 
			// btnAddColumn
			// 
			this.btnAddColumn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAddColumn.Enabled = false;
			this.btnAddColumn.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.AddColumn;
			this.btnAddColumn.Location = new System.Drawing.Point(6, 23);
			this.btnAddColumn.Name = "btnAddColumn";
			this.btnAddColumn.Size = new System.Drawing.Size(32, 32);
			this.btnAddColumn.TabIndex = 2;
			this.toolTip.SetToolTip(this.btnAddColumn, "");
			this.btnAddColumn.UseVisualStyleBackColor = true;
			this.btnAddColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
			// 
			// grpTables
			// 
			this.grpTables.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.grpTables.Controls.Add(this.lstTables);
			this.grpTables.Controls.Add(this.btnRemoveTable);
			this.grpTables.Controls.Add(this.btnAddTable);
			this.grpTables.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.grpTables.Location = new System.Drawing.Point(3, 3);
			this.grpTables.Name = "grpTables";
			this.grpTables.Size = new System.Drawing.Size(219, 227);
			this.grpTables.TabIndex = 22;
			this.grpTables.TabStop = false;
			this.grpTables.Text = "";
			// 
			// lstTables
			// 
			this.lstTables.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lstTables.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.lstTables.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lstTables.HideSelection = false;
			this.lstTables.LabelEdit = true;
			this.lstTables.Location = new System.Drawing.Point(6, 61);
			this.lstTables.MultiSelect = false;
			this.lstTables.Name = "lstTables";
			this.lstTables.ShowGroups = false;
			this.lstTables.Size = new System.Drawing.Size(207, 160);
			this.lstTables.SmallImageList = this.imgList;
			this.lstTables.TabIndex = 6;
			this.lstTables.UseCompatibleStateImageBehavior = false;
			this.lstTables.View = System.Windows.Forms.View.List;
			this.lstTables.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lstTables_AfterLabelEdit);
			this.lstTables.SelectedIndexChanged += new System.EventHandler(this.lstTables_SelectedIndexChanged);
			// 
			// btnRemoveTable
			// 
			this.btnRemoveTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRemoveTable.Enabled = false;
			this.btnRemoveTable.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.Remove;
			this.btnRemoveTable.Location = new System.Drawing.Point(44, 23);
			this.btnRemoveTable.Name = "btnRemoveTable";
			this.btnRemoveTable.Size = new System.Drawing.Size(32, 32);
			this.btnRemoveTable.TabIndex = 3;
			this.toolTip.SetToolTip(this.btnRemoveTable, "");
			this.btnRemoveTable.UseVisualStyleBackColor = true;
			this.btnRemoveTable.Click += new System.EventHandler(this.btnRemoveTable_Click);
			// 
			// btnAddTable
			// 
			this.btnAddTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAddTable.Image = global::SoltaLor.PdfTemplateEditor.Properties.Resources.AddTable;
			this.btnAddTable.Location = new System.Drawing.Point(6, 23);
			this.btnAddTable.Name = "btnAddTable";
			this.btnAddTable.Size = new System.Drawing.Size(32, 32);
			this.btnAddTable.TabIndex = 1;
			this.toolTip.SetToolTip(this.btnAddTable, "");
			this.btnAddTable.UseVisualStyleBackColor = true;
			this.btnAddTable.Click += new System.EventHandler(this.btnAddTable_Click);
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel.Controls.Add(this.grpColumns, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.grpTables, 0, 0);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 33);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 1;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(450, 233);
			this.tableLayoutPanel.TabIndex = 24;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "";
			this.openFileDialog.Multiselect = true;
			// 
			// lblTip
			// 
			this.lblTip.AutoEllipsis = true;
			this.lblTip.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTip.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.lblTip.Location = new System.Drawing.Point(0, 0);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new System.Drawing.Size(450, 33);
			this.lblTip.TabIndex = 25;
			// 
			// TableColumnPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tableLayoutPanel);
			this.Controls.Add(this.lblTip);
			this.Name = "TableColumnPage";
			this.Size = new System.Drawing.Size(450, 266);
			this.grpColumns.ResumeLayout(false);
			this.grpTables.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox grpColumns;
		private System.Windows.Forms.Button btnRemoveColumn;
		private System.Windows.Forms.Button btnAddColumn;
		private System.Windows.Forms.GroupBox grpTables;
		private System.Windows.Forms.Button btnRemoveTable;
		private System.Windows.Forms.Button btnAddTable;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ListView lstColumns;
		private System.Windows.Forms.ListView lstTables;
		private System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.Label lblTip;
	}
}
