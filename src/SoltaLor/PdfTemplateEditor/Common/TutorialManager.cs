/*
 * Keeps one shared registry of tutorials and drives a single TutorialForm through the steps of
 * whichever tutorial is current. Tutorials are added with CreateTutorial, and StartTutorial
 * selects one by name and opens the form. MoveNext and MovePrevious then refill that same form
 * from the current step until the tutorial reports no further step, when the form closes and the
 * current tutorial is cleared.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Web.Services.Description;
using System.Collections.Generic; 
using SoltaLor.PdfTemplateEditor.Forms;
using System.Runtime.CompilerServices;

namespace SoltaLor.PdfTemplateEditor.Common
{
	public class TutorialManager
	{
		public const string BasicTutorialName = "Basic Tutorial";
		public const string AdvancedTutorialName = "Advanced Tutorial";

		private static TutorialManager instance;
		private Tutorial currentTutorial;
		private List<Tutorial> tutorials;

		private TutorialForm tutorialForm;

		private TutorialManager()
		{
			tutorials = new List<Tutorial>();
		}

		/// <summary>
		/// The single manager is created on the first read of Instance and reused by every later
		/// caller.
		/// </summary>
		public static TutorialManager Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new TutorialManager();
				}
				return instance;
			}
		}

		public void StartTutorial(Form owner, string name)
		{
			// The first tutorial registered under the name wins; if none matches, the previously
			// current tutorial stays selected, and with none nothing starts.
			foreach (Tutorial tutorial in tutorials)
			{
				if (tutorial.Name == name)
				{
					currentTutorial = tutorial;
					currentTutorial.Start();
					break;
				}
			}

			if (currentTutorial == null)
			{
				return;
			}

			// Each start opens a new form, in place of one still open; the first step is shown
			// without a help link.
			tutorialForm?.Close();
			tutorialForm = new TutorialForm();

			tutorialForm.SetFormProperties(currentTutorial.CurrentStep.HeadLineText, currentTutorial.CurrentStep.TutorialText, "", "", currentTutorial.CurrentStep.Location, currentTutorial.CurrentStep.Orientation, currentTutorial.LastStep, currentTutorial.FirstStep);

			tutorialForm.Show(owner);
		}

		public void MoveNext()
		{
			if (currentTutorial != null)
			{
				// A false result from NextStep ends the tutorial, so clearing the current tutorial
				// makes later MoveNext and MovePrevious calls do nothing.
				if (! currentTutorial.NextStep())
				{
					currentTutorial = null;
					tutorialForm.Close();
					return;
				}

				tutorialForm.SetFormProperties(currentTutorial.CurrentStep.HeadLineText, currentTutorial.CurrentStep.TutorialText, currentTutorial.CurrentStep.HelpLink, currentTutorial.CurrentStep.HelpLinkLabel, currentTutorial.CurrentStep.Location, currentTutorial.CurrentStep.Orientation, currentTutorial.LastStep, currentTutorial.FirstStep);
			}
		}

		public void MovePrevious()
		{
			if (currentTutorial != null)
			{
				// Stepping back past the first step ends the tutorial the same way.
				if (! currentTutorial.PrevStep())
				{
					currentTutorial = null;
					tutorialForm.Close();
					return;
				}

				tutorialForm.SetFormProperties(currentTutorial.CurrentStep.HeadLineText, currentTutorial.CurrentStep.TutorialText, currentTutorial.CurrentStep.HelpLink, currentTutorial.CurrentStep.HelpLinkLabel, currentTutorial.CurrentStep.Location, currentTutorial.CurrentStep.Orientation, currentTutorial.LastStep, currentTutorial.FirstStep);
			}
		}

		/// <summary>
		/// Names are not checked for duplicates; a second tutorial with an existing name is still
		/// added, but StartTutorial only ever finds the earlier one.
		/// </summary>
		public Tutorial CreateTutorial(string name)
		{
			Tutorial tutorial = new Tutorial(name);
			tutorials.Add(tutorial);
			return tutorial;
		}
	}
}
