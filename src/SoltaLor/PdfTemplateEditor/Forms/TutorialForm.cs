/*
 * A borderless yellow window that shows one tutorial step. SetFormProperties fills the texts and
 * buttons and moves the window so that its arrow's tip lands on the given screen point, and
 * OnPaint draws that arrow in the corner the orientation picks. Back and Next hand navigation to
 * TutorialManager, and Close just closes the window.
 */
using System.Drawing;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.SharedNet20;

namespace SoltaLor.PdfTemplateEditor.Forms
{
	/// <summary>
	/// The balloon window of a tutorial step: head line, text, an optional help link and Back,
	/// Next and Close. Its arrow, on the side the step's orientation names, points at the step's
	/// location.
	/// </summary>
	public class TutorialForm : Form
	{
		/// <summary>
		/// The arrow takes up this band at the top, so every control is pushed down by it.
		/// </summary>
		private const int ArrowSize = 16;

		internal readonly Label HeadLine = new Label();
		internal readonly Label TutorialText = new Label();
		internal readonly LinkLabel HelpLink = new LinkLabel();
		internal readonly Button BackButton = new Button();
		internal readonly Button NextButton = new Button();
		internal readonly Button CloseBtn = new Button();
		private TutorialStep.OrientationEnum orientation;
		private string helpTopic = string.Empty;

		public TutorialForm()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.LightYellow;
			ClientSize = new Size(300, 170);
			HeadLine.Font = new Font(Font, FontStyle.Bold);
			HeadLine.SetBounds(10, ArrowSize + 4, 280, 20);
			TutorialText.SetBounds(10, ArrowSize + 26, 280, 64);
			HelpLink.SetBounds(10, ArrowSize + 92, 280, 18);
			// The topic is read when the link is clicked, so the link follows the latest step that
			// was set.
			HelpLink.LinkClicked += delegate { ProductHelp.OpenHelpTopic(this, helpTopic); };
			BackButton.Text = "< Back";
			BackButton.SetBounds(64, ArrowSize + 114, 70, 24);
			BackButton.Click += delegate { TutorialManager.Instance.MovePrevious(); };
			NextButton.SetBounds(140, ArrowSize + 114, 70, 24);
			NextButton.Click += delegate { TutorialManager.Instance.MoveNext(); };
			CloseBtn.Text = "Close";
			CloseBtn.SetBounds(216, ArrowSize + 114, 70, 24);
			CloseBtn.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { HeadLine, TutorialText, HelpLink, BackButton, NextButton, CloseBtn });
		}

		public void SetFormProperties(string headLine, string text, string helpLink, string helpLinkLabel, Point location, TutorialStep.OrientationEnum orientation, bool isLastStep, bool isFirstStep)
		{
			HeadLine.Text = headLine;
			TutorialText.Text = text;
			helpTopic = helpLink ?? string.Empty;
			// With no label, the link shows the topic itself; a null or empty topic hides the
			// link.
			HelpLink.Text = string.IsNullOrEmpty(helpLinkLabel) ? helpTopic : helpLinkLabel;
			HelpLink.Visible = helpTopic.Length > 0;
			BackButton.Enabled = !isFirstStep;
			NextButton.Text = isLastStep ? "Finish" : "Next >";
			// OnPaint reads this to know which corner to draw the arrow in.
			this.orientation = orientation;
			// the arrow's tip lies on the location: top left corner or bottom right corner
			Location = orientation == TutorialStep.OrientationEnum.TopLeftArrow
				? location
				: new Point(location.X - Width, location.Y - Height);
			// A repaint is needed so the arrow moves when the orientation changes.
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// With ArrowSize 16 and a 300×170 window, the top-left arrow runs from a tip at (0,0)
			// to a base from (16,16) to (32,16). The other arrow runs from a tip at (299,169) to a
			// base at y=153 from x=284 to x=268.
			Point[] arrow = orientation == TutorialStep.OrientationEnum.TopLeftArrow
				? new[] { new Point(0, 0), new Point(ArrowSize, ArrowSize), new Point(2 * ArrowSize, ArrowSize) }
				: new[] { new Point(Width - 1, Height - 1), new Point(Width - ArrowSize, Height - ArrowSize - 1), new Point(Width - 2 * ArrowSize, Height - ArrowSize - 1) };
			e.Graphics.FillPolygon(Brushes.DarkOrange, arrow);
			// Width-1 and Height-1 keep the right and bottom edges inside the window.
			e.Graphics.DrawRectangle(Pens.DarkOrange, 0, 0, Width - 1, Height - 1);
		}
	}
}
