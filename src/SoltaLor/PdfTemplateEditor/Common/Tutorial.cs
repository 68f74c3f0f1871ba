using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SoltaLor.PdfTemplateEditor.Common
{
	/// <summary>A guided tour: steps shown one after another, each pointing at a control.</summary>
	public class Tutorial
	{
		private readonly string name;
		private readonly List<TutorialStep> steps = new List<TutorialStep>();
		private int current;

		public Tutorial(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public IList<TutorialStep> Steps
		{
			get { return steps.AsReadOnly(); }
		}

		public void Start()
		{
			current = 0;
		}

		public TutorialStep CurrentStep
		{
			get { return steps[current]; }
		}

		public bool FirstStep
		{
			get { return current == 0; }
		}

		public bool LastStep
		{
			get { return current == steps.Count - 1; }
		}

		/// <summary>Goes to the next step; false past the last one.</summary>
		public bool NextStep()
		{
			if (current + 1 >= steps.Count)
			{
				return false;
			}
			current++;
			return true;
		}

		/// <summary>Goes to the previous step; false before the first one.</summary>
		public bool PrevStep()
		{
			if (current == 0)
			{
				return false;
			}
			current--;
			return true;
		}

		public void CreateNewStep(string headLine, string text, Control target, string helpLink, string helpLinkLabel, int offsetX, int offsetY, TutorialStep.OrientationEnum orientation)
		{
			steps.Add(new TutorialStep(headLine, text, target, helpLink, helpLinkLabel, new Point(offsetX, offsetY), orientation));
		}
	}

	/// <summary>One step of a tutorial: its texts and the place on the screen it points at.</summary>
	public class TutorialStep
	{
		public enum OrientationEnum
		{
			TopLeftArrow,
			BottomRightArrow,
		}

		private readonly Control target;
		private readonly Point offset;

		public TutorialStep(string headLine, string text, Control target, string helpLink, string helpLinkLabel, Point offset, OrientationEnum orientation)
		{
			HeadLineText = headLine;
			TutorialText = text;
			this.target = target;
			HelpLink = helpLink;
			HelpLinkLabel = helpLinkLabel;
			this.offset = offset;
			Orientation = orientation;
		}

		public string HeadLineText { get; }

		public string TutorialText { get; }

		public string HelpLink { get; }

		public string HelpLinkLabel { get; }

		public OrientationEnum Orientation { get; }

		/// <summary>
		/// The screen point of the target control's top right corner now, moved by the step's
		/// offsets: the main window's steps count a tool strip's buttons from its right end.
		/// </summary>
		public Point Location
		{
			get
			{
				Point origin = target == null ? Point.Empty : target.PointToScreen(new Point(target.Width, 0));
				return new Point(origin.X + offset.X, origin.Y + offset.Y);
			}
		}
	}
}
