/*
 * Edits the page-layout options kept in the shared WizardPageProperties singleton through a
 * check-box tree: root nodes 0 and 1 stand for header and footer, and node 2 holds the four margin
 * sides as children. Initialize must run after construction to copy the singleton's flags into the
 * tree, select the first node and bring margin sizes into the application unit. Checking a node
 * writes its flag back, and selecting one switches the detail area between an "every page" check
 * box and a size text box. Edits there are stored according to the selected node's Text, and
 * IsValid checks enabled margins against 1 mm.
 */
using System;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor
{
    /// <summary>
    /// Summary description for usrTemplatePageProperties.
    /// </summary>
    public partial class usrTemplatePageProperties : System.Windows.Forms.UserControl
    {
        #region Constructor / Destructor

        /// <summary>
        /// Only builds the controls; nothing is read from WizardPageProperties until Initialize is
        /// called.
        /// </summary>
        public usrTemplatePageProperties()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each Checked assignment below raises AfterCheck, so besides storing the same flag back,
        /// that handler's reconciliation also brings the Margins parent node in line with the four
        /// side flags.
        /// </summary>
        public void Initialize()
        {
            //load the properties for this template
            treeTemplateOptions.Nodes[0].Checked = WizardPageProperties.Instance.Header;
            treeTemplateOptions.Nodes[1].Checked = WizardPageProperties.Instance.Footer;

            treeTemplateOptions.Nodes[2].Nodes[0].Checked = WizardPageProperties.Instance.LeftMargin;
            treeTemplateOptions.Nodes[2].Nodes[1].Checked = WizardPageProperties.Instance.RightMargin;
            treeTemplateOptions.Nodes[2].Nodes[2].Checked = WizardPageProperties.Instance.TopMargin;
            treeTemplateOptions.Nodes[2].Nodes[3].Checked = WizardPageProperties.Instance.BottomMargin;

            // Selecting the Header node raises AfterSelect, which fills the detail area for the
            // header before the user touches anything.
            treeTemplateOptions.SelectedNode = treeTemplateOptions.Nodes[0];

            // The check box and the size label share one spot because AfterSelect never shows both
            // at the same time.
            chkNodeoption.Location = lblWidthHeight.Location;

            treeTemplateOptions.ExpandAll();

            label1.Text = Properties.Resources.Template_Properties_Explanation;

            // Margin sizes are converted only when their stored unit differs from the application
            // unit, so calling Initialize again is a no-op here.
            if (Common.AppOptions.Instance.Unit != WizardPageProperties.Instance.MarginUnit)
            {
                UpdateMargins();
            }
        }

        /// <summary>
        /// Converts each of the four sizes from MarginUnit to the application unit, then records
        /// the new unit. MarginUnit must be reassigned last, because every conversion reads it as
        /// the source unit.
        /// </summary>
        private void UpdateMargins()
        {
            WizardPageProperties.Instance.LeftMarginWidth = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, WizardPageProperties.Instance.MarginUnit, Common.AppOptions.Instance.Unit);
            WizardPageProperties.Instance.RightMarginWidth = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.RightMarginWidth, WizardPageProperties.Instance.MarginUnit, Common.AppOptions.Instance.Unit);
            WizardPageProperties.Instance.TopMarginHeight = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, WizardPageProperties.Instance.MarginUnit, Common.AppOptions.Instance.Unit);
            WizardPageProperties.Instance.BottomMarginHeight = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.BottomMarginHeight, WizardPageProperties.Instance.MarginUnit, Common.AppOptions.Instance.Unit);
            WizardPageProperties.Instance.MarginUnit = Common.AppOptions.Instance.Unit;
        }

        /// <summary>
        /// Routes by node Text, so a node whose Text is not one of these literals changes no flag.
        /// Because setting Checked in code raises AfterCheck again, each case returns early when
        /// the flag already matches; this ends the recursion caused by the assignments below.
        /// </summary>
        private void treeTemplateOptions_AfterCheck(object sender, TreeViewEventArgs e)
        {
            switch (e.Node.Text)
            {
                case "Header":
                    WizardPageProperties.Instance.Header = e.Node.Checked;
                    break;
                case "Footer":
                    WizardPageProperties.Instance.Footer = e.Node.Checked;
                    break;
                case "Margins":

                    if (e.Node.Checked == WizardPageProperties.Instance.Margins)
                        break;

                    // Checking or unchecking Margins sets all four side flags and child nodes
                    // together; each child assignment re-enters this handler, which then finds its
                    // flag already equal and stops.
                    WizardPageProperties.Instance.Margins =
                        WizardPageProperties.Instance.LeftMargin =
                        WizardPageProperties.Instance.RightMargin =
                        WizardPageProperties.Instance.TopMargin =
                        WizardPageProperties.Instance.BottomMargin =
                        e.Node.Nodes[0].Checked =
                        e.Node.Nodes[1].Checked =
                        e.Node.Nodes[2].Checked =
                        e.Node.Nodes[3].Checked = e.Node.Checked;

                    break;
                case "Left":
                    if (e.Node.Checked == WizardPageProperties.Instance.LeftMargin)
                        break;
                    WizardPageProperties.Instance.LeftMargin = e.Node.Checked;
                    break;
                case "Right":
                    if (e.Node.Checked == WizardPageProperties.Instance.RightMargin)
                        break;
                    WizardPageProperties.Instance.RightMargin = e.Node.Checked;
                    break;
                case "Top":
                    if (e.Node.Checked == WizardPageProperties.Instance.TopMargin)
                        break;
                    WizardPageProperties.Instance.TopMargin = e.Node.Checked;
                    break;
                case "Bottom":
                    if (e.Node.Checked == WizardPageProperties.Instance.BottomMargin)
                        break;
                    WizardPageProperties.Instance.BottomMargin = e.Node.Checked;
                    break;
            }

            // The side flags are captured before the parent is touched. Example: Margins
            // unchecked, user checks Top. Checking the parent below re-enters the Margins case and
            // turns all four sides on, and restoring l, r, t and b afterwards turns Left, Right
            // and Bottom off again, leaving only Top checked.
            bool l = WizardPageProperties.Instance.LeftMargin;
            bool r = WizardPageProperties.Instance.RightMargin;
            bool t = WizardPageProperties.Instance.TopMargin;
            bool b = WizardPageProperties.Instance.BottomMargin;

            // Keeps the parent checked whenever at least one side is on.
            if (WizardPageProperties.Instance.LeftMargin ||
                WizardPageProperties.Instance.RightMargin ||
                WizardPageProperties.Instance.TopMargin ||
                WizardPageProperties.Instance.BottomMargin)
            {
                if (treeTemplateOptions.Nodes[2].Checked == false)
                {
                    treeTemplateOptions.Nodes[2].Checked = true;
                    treeTemplateOptions.Nodes[2].Nodes[0].Checked = l;
                    treeTemplateOptions.Nodes[2].Nodes[1].Checked = r;
                    treeTemplateOptions.Nodes[2].Nodes[2].Checked = t;
                    treeTemplateOptions.Nodes[2].Nodes[3].Checked = b;
                }
            }
            // Unchecks the parent once all four sides are off; that re-entry runs the Margins
            // case, which writes false to every side (already false).
            if (!WizardPageProperties.Instance.LeftMargin &&
                !WizardPageProperties.Instance.RightMargin &&
                !WizardPageProperties.Instance.TopMargin &&
                !WizardPageProperties.Instance.BottomMargin)
            {
                if (treeTemplateOptions.Nodes[2].Checked == true)
                {
                    treeTemplateOptions.Nodes[2].Checked = false;
                }
            }
        }

        /// <summary>
        /// Chooses the detail controls for the selected node: the check box for header and footer,
        /// the size text box for margins. Each Text assignment raises TextChanged, and each Checked
        /// change raises CheckedChanged; both write back to the node now selected.
        /// </summary>
        private void treeTemplateOptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            switch (e.Node.Text)
            {
                case "Header":
                    txtWidthHeight.Visible = false;
                    lblWidthHeight.Visible = false;
                    chkNodeoption.Visible = true;
                    chkNodeoption.Checked = WizardPageProperties.Instance.HeaderOnEveryPage;
                    label3.Text = Properties.Resources.Template_Properties_Header_Explanation;
                    break;
                case "Footer":
                    txtWidthHeight.Visible = false;
                    lblWidthHeight.Visible = false;
                    chkNodeoption.Visible = true;
                    chkNodeoption.Checked = WizardPageProperties.Instance.FooterOnEveryPage;
                    label3.Text = Properties.Resources.Template_Properties_Footer_Explanation;
                    break;
                case "Margins":
                    txtWidthHeight.Visible = true;
                    lblWidthHeight.Visible = true;
                    chkNodeoption.Visible = false;
                    label3.Text = Properties.Resources.Margin_Properties_Margin_Explanation;
                    // One shared value is shown only when all four sides agree, since a value shown
                    // here is written back to all four. Setting Text raises TextChanged, and for an
                    // empty string that handler returns immediately.
                    if (WizardPageProperties.Instance.LeftMarginWidth == WizardPageProperties.Instance.RightMarginWidth
                        && WizardPageProperties.Instance.LeftMarginWidth == WizardPageProperties.Instance.TopMarginHeight
                        && WizardPageProperties.Instance.LeftMarginWidth == WizardPageProperties.Instance.BottomMarginHeight)
                    {
                        txtWidthHeight.Text = WizardPageProperties.Instance.LeftMarginWidth.ToString();
                        txtWidthHeight.Text += " " + Common.UnitsManager.Instance.UnitToString(Common.AppOptions.Instance.Unit);
                    }
                    else
                    {
                        txtWidthHeight.Text = string.Empty;
                    }
                    break;
                case "Left":
                    txtWidthHeight.Visible = true;
                    lblWidthHeight.Visible = true;
                    chkNodeoption.Visible = false;
                    // The size is written first as a bare number and then with the unit name
                    // appended, so TextChanged fires twice for this side.
                    txtWidthHeight.Text = WizardPageProperties.Instance.LeftMarginWidth.ToString();
                    chkNodeoption.Checked = WizardPageProperties.Instance.LeftMarginOnEveryPage;
                    label3.Text = Properties.Resources.Margin_Properties_Margin_Explanation;
                    txtWidthHeight.Text += " " + Common.UnitsManager.Instance.UnitToString(Common.AppOptions.Instance.Unit);
                    break;
                case "Right":
                    txtWidthHeight.Visible = true;
                    lblWidthHeight.Visible = true;
                    chkNodeoption.Visible = false;
                    txtWidthHeight.Text = WizardPageProperties.Instance.RightMarginWidth.ToString();
                    chkNodeoption.Checked = WizardPageProperties.Instance.RightMarginOnEveryPage;
                    label3.Text = Properties.Resources.Margin_Properties_Margin_Explanation;
                    txtWidthHeight.Text += " " + Common.UnitsManager.Instance.UnitToString(Common.AppOptions.Instance.Unit);
                    break;
                case "Top":
                    txtWidthHeight.Visible = true;
                    lblWidthHeight.Visible = true;
                    chkNodeoption.Visible = false;
                    txtWidthHeight.Text = WizardPageProperties.Instance.TopMarginHeight.ToString();
                    chkNodeoption.Checked = WizardPageProperties.Instance.TopMarginOnEveryPage;
                    label3.Text = Properties.Resources.Margin_Properties_Margin_Explanation;
                    txtWidthHeight.Text += " " + Common.UnitsManager.Instance.UnitToString(Common.AppOptions.Instance.Unit);
                    break;
                case "Bottom":
                    txtWidthHeight.Visible = true;
                    lblWidthHeight.Visible = true;
                    chkNodeoption.Visible = false;
                    txtWidthHeight.Text = WizardPageProperties.Instance.BottomMarginHeight.ToString();
                    chkNodeoption.Checked = WizardPageProperties.Instance.BottomMarginOnEveryPage;
                    label3.Text = Properties.Resources.Margin_Properties_Margin_Explanation;
                    txtWidthHeight.Text += " " + Common.UnitsManager.Instance.UnitToString(Common.AppOptions.Instance.Unit);
                    break;

            }
        }

        /// <summary>
        /// An empty box is ignored, so the blank shown for the Margins node when the sides differ
        /// never overwrites the stored sizes.
        /// </summary>
        private void txtWidthHeight_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWidthHeight.Text))
                return;
            Common.MeasureUnits meausre = Common.UnitsManager.Instance.ExtractUnitFromString(txtWidthHeight.Text);

            if (meausre == Common.MeasureUnits.unknown)
                meausre = Common.AppOptions.Instance.Unit;

            // The destination is chosen by the selected node's Text, not by the text box itself;
            // SetMarginValue receives the value parsed from the whole text.
            SetMarginValue(treeTemplateOptions.SelectedNode.Text, Common.Utils.ConvertToUsableUnitValue(txtWidthHeight.Text));
        }

        /// <summary>
        /// Stores one size in the field that matches the node text. Margins writes the same value
        /// to all four sides, and text that matches no case stores nothing.
        /// </summary>
        private void SetMarginValue(string type, float value)
        {
            switch (type)
            {
                case "Header":
                    WizardPageProperties.Instance.HeaderHeight = value;
                    break;
                case "Footer":
                    WizardPageProperties.Instance.FooterHeight = value;
                    break;
                case "Margins":
                    WizardPageProperties.Instance.LeftMarginWidth = value;
                    WizardPageProperties.Instance.RightMarginWidth = value;
                    WizardPageProperties.Instance.TopMarginHeight = value;
                    WizardPageProperties.Instance.BottomMarginHeight = value;
                    break;
                case "Left":
                    WizardPageProperties.Instance.LeftMarginWidth = value;
                    break;
                case "Right":
                    WizardPageProperties.Instance.RightMarginWidth = value;
                    break;
                case "Top":
                    WizardPageProperties.Instance.TopMarginHeight = value;
                    break;
                case "Bottom":
                    WizardPageProperties.Instance.BottomMarginHeight = value;
                    break;

            }
        }

        /// <summary>
        /// Only the text before the first space is parsed, and it is read as a number in the
        /// application unit, whatever unit name follows. Empty text, a parse exception, or a value
        /// under 1 mm after conversion gives false.
        /// </summary>
        private bool ValidateNumber(string val)
        {
            try
            {
                if (string.IsNullOrEmpty(val))
                    return false;
                if (Common.UnitsManager.Instance.ConvertUnit((float)Convert.ToDouble(val.Split(' ')[0]), Common.AppOptions.Instance.Unit, Common.MeasureUnits.mm) < 1)
                    return false;
            }
            catch
            {
                //we caught a validation exception
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Validates the margins. The minimum margin is 1 mm.
        /// We need to assert that all the enabled margins are at least 1mm.
        /// </summary>
        /// <returns>True if enabled margins are at least 1mm, or no margin is enabled.
        /// Returns false if at least one enabled margin is less than 1mm.</returns>
        public bool IsValid()
        {
            // Sizes are converted from the application unit, which equals MarginUnit once
            // Initialize has run UpdateMargins.
            float leftMargin = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, Common.AppOptions.Instance.Unit, Common.MeasureUnits.mm);
            float rightMargin = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.RightMarginWidth, Common.AppOptions.Instance.Unit, Common.MeasureUnits.mm);
            float topMargin = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, Common.AppOptions.Instance.Unit, Common.MeasureUnits.mm);
            float bottomMargin = Common.UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.BottomMarginHeight, Common.AppOptions.Instance.Unit, Common.MeasureUnits.mm);
            
            // Only enabled sides are checked. Example: with the application unit in mm, an enabled
            // left side of 0.8 fails, while a disabled bottom side of 0 is ignored.
            if ((WizardPageProperties.Instance.LeftMargin && leftMargin < 1.0f) ||
                (WizardPageProperties.Instance.RightMargin && rightMargin < 1.0f) ||
                (WizardPageProperties.Instance.TopMargin && topMargin < 1.0f) ||
                (WizardPageProperties.Instance.BottomMargin && bottomMargin < 1.0f))
                
                return false;

            return true;
        }

        /// <summary>
        /// Stores the "every page" flag for the selected node. There is no Margins case, so a
        /// change made while Margins is selected is not stored.
        /// </summary>
        private void chkNodeoption_CheckedChanged(object sender, EventArgs e)
        {
            switch (treeTemplateOptions.SelectedNode.Text)
            {
                case "Header":
                    WizardPageProperties.Instance.HeaderOnEveryPage = chkNodeoption.Checked;
                    break;
                case "Footer":
                    WizardPageProperties.Instance.FooterOnEveryPage = chkNodeoption.Checked;
                    break;
                case "Left":
                    WizardPageProperties.Instance.LeftMarginOnEveryPage = chkNodeoption.Checked;
                    break;
                case "Right":
                    WizardPageProperties.Instance.RightMarginOnEveryPage = chkNodeoption.Checked;
                    break;
                case "Top":
                    WizardPageProperties.Instance.TopMarginOnEveryPage = chkNodeoption.Checked;
                    break;
                case "Bottom":
                    WizardPageProperties.Instance.BottomMarginOnEveryPage = chkNodeoption.Checked;
                    break;
            }
        }


    }
}
