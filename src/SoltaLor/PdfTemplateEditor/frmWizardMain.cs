/*
 * Runs the new-project wizard as a fixed dialog that swaps seven page controls into one host
 * panel. A WizardStepGroup links the steps, and Move walks those links. Going forward checks the
 * current page first, then skips each page whose Initialize returns false. The Titles, Refusals
 * and pages arrays share one order, indexed by the step's title and control indexes. Finish checks
 * the current page, has WizardPageCreator build the template for the owner window, and closes with
 * OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Pages;

namespace SoltaLor.PdfTemplateEditor
{
	/// <summary>
	/// The new-project wizard: shows its pages in order, skips those that do not apply, checks
	/// each before going on, and lets WizardPageCreator build the template on Finish.
	/// </summary>
	public class frmWizardMain : Form
	{
		/// <summary>
		/// Indexed by StepTitleIndex, so the entries must stay in the same order as the pages
		/// array.
		/// </summary>
		private static readonly string[] Titles =
		{
			"Page size and background", "Data structure", "Header, footer and margins", "Header",
			"Footer", "Items", "Summary"
		};

		/// <summary>
		/// Indexed by StepControlIndex. The empty entries belong to pages whose IsValid case falls
		/// to the default true, so they are never shown.
		/// </summary>
		private static readonly string[] Refusals =
		{
			"The page must be at least 50 pixels wide and high.",
			"Add at least one table, and at least one column to each table.",
			"Every margin that is switched on must be at least 1 mm.",
			"", "", "Choose the column the item pictures come from.", ""
		};

		internal readonly usrTemplateBasics Basics = new usrTemplateBasics();
		internal readonly TableColumnPage Tables = new TableColumnPage();
		internal readonly usrTemplatePageProperties PageProperties = new usrTemplatePageProperties();
		internal readonly usrTemplatePageHeaderSetup HeaderSetup = new usrTemplatePageHeaderSetup();
		internal readonly usrTemplatePageFooterSetup FooterSetup = new usrTemplatePageFooterSetup();
		internal readonly usrTemplateItems Items = new usrTemplateItems();
		internal readonly usrTemplatePageSummary Summary = new usrTemplatePageSummary();
		internal readonly Label TitleLabel = new Label();
		internal readonly Panel Host = new Panel();
		internal readonly Button BackButton = new Button();
		internal readonly Button NextButton = new Button();
		internal readonly Button FinishButton = new Button();
		internal readonly Button CancelBtn = new Button();
		private readonly Control[] pages;
		private WizardStep current;

		public frmWizardMain()
		{
			WizardPageCreator.CleanStart();
			pages = new Control[] { Basics, Tables, PageProperties, HeaderSetup, FooterSetup, Items, Summary };
			WizardStepGroup steps = new WizardStepGroup("NewProject");
			for (int i = 0; i < pages.Length; i++)
			{
				// Both indexes are i, which ties step i to Titles[i] and pages[i].
				steps.AddStep(Titles[i], i, i);
				pages[i].Dock = DockStyle.Fill;
			}

			Text = "New project wizard";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(560, 470);
			TitleLabel.SetBounds(10, 8, 540, 24);
			TitleLabel.Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
			Host.SetBounds(10, 36, 540, 390);
			BackButton.Text = "< Back";
			BackButton.SetBounds(232, 436, 75, 24);
			NextButton.Text = "Next >";
			NextButton.SetBounds(313, 436, 75, 24);
			FinishButton.Text = "Finish";
			FinishButton.SetBounds(394, 436, 75, 24);
			CancelBtn.Text = "Cancel";
			CancelBtn.DialogResult = DialogResult.Cancel;
			CancelBtn.SetBounds(475, 436, 75, 24);
			CancelButton = CancelBtn;
			// Back passes forward false, so it leaves a page without checking it.
			BackButton.Click += delegate { Move(current.PrevStep, false); };
			NextButton.Click += delegate { Move(current.NextStep, true); };
			FinishButton.Click += FinishButton_Click;
			Controls.AddRange(new Control[] { TitleLabel, Host, BackButton, NextButton, FinishButton, CancelBtn });

			// The first step is initialized but its result is ignored; page 0 always returns true.
			WizardStep first = steps.NextStep();
			Initialize(first);
			Show(first);
		}

		/// <summary>Prepares a page; false when it does not apply to the choices made so far.</summary>
		private bool Initialize(WizardStep step)
		{
			// A false result means the page is skipped. Only the header, footer, items and summary
			// pages can return false.
			switch (step.StepControlIndex)
			{
				case 0: Basics.Initialize(); return true;
				case 1: Tables.UpdateList(); return true;
				case 2: PageProperties.Initialize(); return true;
				case 3: return HeaderSetup.Initialize();
				case 4: return FooterSetup.Initialize();
				case 5: return Items.Initialize();
				default: return Summary.Initialize();
			}
		}

		/// <summary>
		/// Pages with no case here can always be left.
		/// </summary>
		private bool IsValid(WizardStep step)
		{
			switch (step.StepControlIndex)
			{
				case 0: return Basics.IsValid();
				case 1: return Tables.CheckIfValid();
				case 2: return PageProperties.IsValid();
				case 5: return Items.IsValid();
				default: return true;
			}
		}

		/// <summary>Checks the page, then goes to the nearest page that applies in that direction.</summary>
		private void Move(WizardStep step, bool forward)
		{
			if (forward && !CheckCurrent())
			{
				return;
			}
			// Example: going Next from page 2 when page 3's Initialize returns false moves on to
			// page 4. If no page ahead applies, step ends as null and the current page stays
			// shown.
			while (step != null && !Initialize(step))
			{
				step = forward ? step.NextStep : step.PrevStep;
			}
			if (step != null)
			{
				Show(step);
			}
		}

		private bool CheckCurrent()
		{
			if (IsValid(current))
			{
				return true;
			}
			Messages.ShowWarning(this, Refusals[current.StepControlIndex]);
			return false;
		}

		private void Show(WizardStep step)
		{
			current = step;
			// Clear detaches the previous page without disposing it, so each page keeps its
			// controls and values between visits.
			Host.Controls.Clear();
			Host.Controls.Add(pages[step.StepControlIndex]);
			TitleLabel.Text = Titles[step.StepTitleIndex];
			// The buttons follow the step links only. Next can stay enabled even when Move would
			// later find no page that applies.
			BackButton.Enabled = step.PrevStep != null;
			NextButton.Enabled = step.NextStep != null;
		}

		private void FinishButton_Click(object sender, EventArgs e)
		{
			if (!CheckCurrent())
			{
				return;
			}
			// The template is built before the dialog result is set, so Close only runs after
			// CreateTemplatePage returns.
			WizardPageCreator.Instance.CreateTemplatePage(Owner);
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
