namespace SoltaLor.PdfTemplateEditor
{
    using System;
    
    public partial class usrTemplatePageProperties
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
                if (disposing && (components != null))
                {
                        components.Dispose();
                }
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
                        System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(NativeInterop.NativeHelpers.DecryptConfigString(58872));
                        System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(NativeInterop.NativeHelpers.DecryptConfigString(58888));
                        System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(NativeInterop.NativeHelpers.DecryptConfigString(58904));
                        System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(NativeInterop.NativeHelpers.DecryptConfigString(58916));
                        System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(NativeInterop.NativeHelpers.DecryptConfigString(58930));
                        System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(NativeInterop.NativeHelpers.DecryptConfigString(58940));
                        string marginsText = NativeInterop.NativeHelpers.DecryptConfigString(58956);
                        System.Windows.Forms.TreeNode treeNode7;
                        System.Windows.Forms.TreeNode[] marginNodes = new System.Windows.Forms.TreeNode[4];
                        marginNodes[0] = treeNode3;
                        marginNodes[1] = treeNode4;
                        marginNodes[2] = treeNode5;
                        marginNodes[3] = treeNode6;
                        treeNode7 = new System.Windows.Forms.TreeNode(marginsText, marginNodes);
                        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
                        panel1 = new System.Windows.Forms.Panel();
                        txtWidthHeight = new System.Windows.Forms.TextBox();
                        chkNodeoption = new System.Windows.Forms.CheckBox();
                        lblWidthHeight = new System.Windows.Forms.Label();
                        label3 = new System.Windows.Forms.Label();
                        treeTemplateOptions = new System.Windows.Forms.TreeView();
                        label1 = new System.Windows.Forms.Label();
                        tableLayoutPanel1.SuspendLayout();
                        panel1.SuspendLayout();
                        this.SuspendLayout();
                        tableLayoutPanel1.ColumnCount = 1;
                        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                        tableLayoutPanel1.Controls.Add(panel1, 0, 1);
                        tableLayoutPanel1.Controls.Add(label1, 0, 0);
                        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
                        tableLayoutPanel1.Name = NativeInterop.NativeHelpers.DecryptConfigString(58974);
                        tableLayoutPanel1.RowCount = 2;
                        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
                        tableLayoutPanel1.Size = new System.Drawing.Size(475, 356);
                        tableLayoutPanel1.TabIndex = 0;
                        panel1.Controls.Add(txtWidthHeight);
                        panel1.Controls.Add(chkNodeoption);
                        panel1.Controls.Add(lblWidthHeight);
                        panel1.Controls.Add(label3);
                        panel1.Controls.Add(treeTemplateOptions);
                        panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                        panel1.Location = new System.Drawing.Point(3, 38);
                        panel1.Name = NativeInterop.NativeHelpers.DecryptConfigString(59012);
                        panel1.Size = new System.Drawing.Size(469, 315);
                        panel1.TabIndex = 0;
                        txtWidthHeight.Font = new System.Drawing.Font(NativeInterop.NativeHelpers.DecryptConfigString(59028), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
                        txtWidthHeight.Location = new System.Drawing.Point(162, 48);
                        txtWidthHeight.Name = NativeInterop.NativeHelpers.DecryptConfigString(59044);
                        txtWidthHeight.Size = new System.Drawing.Size(91, 21);
                        txtWidthHeight.TabIndex = 7;
                        txtWidthHeight.TextChanged += new System.EventHandler(txtWidthHeight_TextChanged);
                        chkNodeoption.AutoSize = true;
                        chkNodeoption.Checked = true;
                        chkNodeoption.CheckState = System.Windows.Forms.CheckState.Checked;
                        chkNodeoption.Font = new System.Drawing.Font(NativeInterop.NativeHelpers.DecryptConfigString(59062), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
                        chkNodeoption.Location = new System.Drawing.Point(132, 74);
                        chkNodeoption.Name = NativeInterop.NativeHelpers.DecryptConfigString(59078);
                        chkNodeoption.Size = new System.Drawing.Size(98, 17);
                        chkNodeoption.TabIndex = 6;
                        chkNodeoption.Text = NativeInterop.NativeHelpers.DecryptConfigString(59118);
                        chkNodeoption.UseVisualStyleBackColor = true;
                        chkNodeoption.CheckedChanged += new System.EventHandler(chkNodeoption_CheckedChanged);
                        lblWidthHeight.AutoSize = true;
                        lblWidthHeight.Font = new System.Drawing.Font(NativeInterop.NativeHelpers.DecryptConfigString(59148), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
                        lblWidthHeight.Location = new System.Drawing.Point(129, 51);
                        lblWidthHeight.Name = NativeInterop.NativeHelpers.DecryptConfigString(59164);
                        lblWidthHeight.Size = new System.Drawing.Size(30, 13);
                        lblWidthHeight.TabIndex = 0;
                        lblWidthHeight.Text = NativeInterop.NativeHelpers.DecryptConfigString(59182);
                        label3.AutoEllipsis = true;
                        label3.Dock = System.Windows.Forms.DockStyle.Top;
                        label3.Font = new System.Drawing.Font(NativeInterop.NativeHelpers.DecryptConfigString(59196), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
                        label3.Location = new System.Drawing.Point(123, 0);
                        label3.Name = NativeInterop.NativeHelpers.DecryptConfigString(59212);
                        label3.Size = new System.Drawing.Size(346, 45);
                        label3.TabIndex = 8;
                        treeTemplateOptions.CheckBoxes = true;
                        treeTemplateOptions.Dock = System.Windows.Forms.DockStyle.Left;
                        treeTemplateOptions.Font = new System.Drawing.Font(NativeInterop.NativeHelpers.DecryptConfigString(59268), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
                        treeTemplateOptions.HideSelection = false;
                        treeTemplateOptions.Location = new System.Drawing.Point(0, 0);
                        treeTemplateOptions.Name = NativeInterop.NativeHelpers.DecryptConfigString(59284);
                        treeNode1.Name = NativeInterop.NativeHelpers.DecryptConfigString(59312);
                        treeNode1.Text = NativeInterop.NativeHelpers.DecryptConfigString(59326);
                        treeNode2.Name = NativeInterop.NativeHelpers.DecryptConfigString(59342);
                        treeNode2.Text = NativeInterop.NativeHelpers.DecryptConfigString(59356);
                        treeNode3.Name = NativeInterop.NativeHelpers.DecryptConfigString(59372);
                        treeNode3.Text = NativeInterop.NativeHelpers.DecryptConfigString(59386);
                        treeNode4.Name = NativeInterop.NativeHelpers.DecryptConfigString(59398);
                        treeNode4.Text = NativeInterop.NativeHelpers.DecryptConfigString(59412);
                        treeNode5.Name = NativeInterop.NativeHelpers.DecryptConfigString(59426);
                        treeNode5.Text = NativeInterop.NativeHelpers.DecryptConfigString(59440);
                        treeNode6.Name = NativeInterop.NativeHelpers.DecryptConfigString(59450);
                        treeNode6.Text = NativeInterop.NativeHelpers.DecryptConfigString(59464);
                        treeNode7.Name = NativeInterop.NativeHelpers.DecryptConfigString(59480);
                        treeNode7.Text = NativeInterop.NativeHelpers.DecryptConfigString(59494);
                        System.Windows.Forms.TreeNodeCollection rootNodes = treeTemplateOptions.Nodes;
                        System.Windows.Forms.TreeNode[] rootNodeArray = new System.Windows.Forms.TreeNode[3];
                        rootNodeArray[0] = treeNode1;
                        rootNodeArray[1] = treeNode2;
                        rootNodeArray[2] = treeNode7;
                        rootNodes.AddRange(rootNodeArray);
                        treeTemplateOptions.Size = new System.Drawing.Size(123, 315);
                        treeTemplateOptions.TabIndex = 3;
                        treeTemplateOptions.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(treeTemplateOptions_AfterCheck);
                        treeTemplateOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treeTemplateOptions_AfterSelect);
                        label1.AutoEllipsis = true;
                        label1.Dock = System.Windows.Forms.DockStyle.Fill;
                        label1.Font = new System.Drawing.Font(NativeInterop.NativeHelpers.DecryptConfigString(59512), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
                        label1.Location = new System.Drawing.Point(3, 0);
                        label1.Name = NativeInterop.NativeHelpers.DecryptConfigString(59528);
                        label1.Size = new System.Drawing.Size(469, 35);
                        label1.TabIndex = 1;
                        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        Controls.Add(tableLayoutPanel1);
                        Name = NativeInterop.NativeHelpers.DecryptConfigString(59588);
                        Size = new System.Drawing.Size(475, 356);
                        tableLayoutPanel1.ResumeLayout(false);
                        panel1.ResumeLayout(false);
                        panel1.PerformLayout();
                        ResumeLayout(false);
		}
		#endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblWidthHeight;
        private System.Windows.Forms.TreeView treeTemplateOptions;
        private System.Windows.Forms.CheckBox chkNodeoption;
        private System.Windows.Forms.TextBox txtWidthHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
    }
}
