/*
 * Serves the editor's toolbar and menu images, its window icon and its texts as static members.
 * Every Bitmap member returns a new object on each read, built by one shared helper. Text members
 * return fixed strings; some are format strings with a {0} slot for the caller to fill. The
 * members with unreadable names return an empty string.
 */
using System.Drawing;

namespace SoltaLor.PdfTemplateEditor.Properties
{
	/// <summary>
	/// The program's images, icon and texts. The art is not among the sources: every image is a
	/// blank placeholder of toolbar size and the icon a blank one. Members with hidden names give
	/// no text.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// Every image member goes through this helper, so a single change here alters all of them
		/// at once.
		/// </summary>
		private static Bitmap Blank()
		{
			// A new Bitmap(16, 16) has the default 32 bits per pixel with alpha, and every pixel
			// starts at zero, which is fully transparent. Each call allocates a new GDI+ bitmap;
			// it is IDisposable and belongs to the caller.
			return new Bitmap(16, 16);
		}

		/// <summary>
		/// Each read builds a 32 by 32 bitmap, asks GDI+ for an icon handle from it with GetHicon,
		/// and wraps that handle in an Icon. Reading it twice gives two separate handles.
		/// </summary>
		internal static Icon pdfEditorIcon
		{
			// Icon.FromHandle does not take ownership of the handle that GetHicon returns, so
			// disposing the Icon does not release that handle.
			get { return Icon.FromHandle(new Bitmap(32, 32).GetHicon()); }
		}

		/// <summary>
		/// The images follow in alphabetical order by name. Each getter calls Blank, so two reads
		/// of the same member never return the same object.
		/// </summary>
		internal static Bitmap About
		{
			get { return Blank(); }
		}

		internal static Bitmap AddColumn
		{
			get { return Blank(); }
		}

		internal static Bitmap AddDataStream
		{
			get { return Blank(); }
		}

		internal static Bitmap AddTable
		{
			get { return Blank(); }
		}

		internal static Bitmap AlignBottom
		{
			get { return Blank(); }
		}

		internal static Bitmap AlignHorizontalCenter
		{
			get { return Blank(); }
		}

		internal static Bitmap AlignLeft
		{
			get { return Blank(); }
		}

		internal static Bitmap AlignRight
		{
			get { return Blank(); }
		}

		internal static Bitmap AlignTop
		{
			get { return Blank(); }
		}

		internal static Bitmap AlignVerticalCenter
		{
			get { return Blank(); }
		}

		/// <summary>
		/// Images for changing the order of items (bring to top, send to bottom) also come from
		/// Blank, at the same 16 by 16 size as the rest.
		/// </summary>
		internal static Bitmap BringToTop
		{
			get { return Blank(); }
		}

		internal static Bitmap CenterPosition
		{
			get { return Blank(); }
		}

		internal static Bitmap CloseProject
		{
			get { return Blank(); }
		}

		internal static Bitmap ContextHelp
		{
			get { return Blank(); }
		}

		internal static Bitmap Copy
		{
			get { return Blank(); }
		}

		internal static Bitmap Counter
		{
			get { return Blank(); }
		}

		internal static Bitmap Cut
		{
			get { return Blank(); }
		}

		internal static Bitmap DataStream
		{
			get { return Blank(); }
		}

		internal static Bitmap DateTimeItem
		{
			get { return Blank(); }
		}

		internal static Bitmap DecreaseHorizontalSpacing
		{
			get { return Blank(); }
		}

		internal static Bitmap DecreaseVerticalSpacing
		{
			get { return Blank(); }
		}

		internal static Bitmap DeleteColumn
		{
			get { return Blank(); }
		}

		internal static Bitmap DeleteDataStream
		{
			get { return Blank(); }
		}

		/// <summary>
		/// The docking images (half, third, quarter, left or top) differ only in name. All of them
		/// produce the same empty 16 by 16 bitmap.
		/// </summary>
		internal static Bitmap DockLeftHalf
		{
			get { return Blank(); }
		}

		internal static Bitmap DockLeftQuarter
		{
			get { return Blank(); }
		}

		internal static Bitmap DockLeftThird
		{
			get { return Blank(); }
		}

		internal static Bitmap DockTopHalf
		{
			get { return Blank(); }
		}

		internal static Bitmap DockTopQuarter
		{
			get { return Blank(); }
		}

		internal static Bitmap DockTopThird
		{
			get { return Blank(); }
		}

		internal static Bitmap DynamicBalloon
		{
			get { return Blank(); }
		}

		internal static Bitmap DynamicImage
		{
			get { return Blank(); }
		}

		internal static Bitmap DynamicText
		{
			get { return Blank(); }
		}

		internal static Bitmap Help
		{
			get { return Blank(); }
		}

		internal static Bitmap HelpIndex
		{
			get { return Blank(); }
		}

		internal static Bitmap HorizontalGap
		{
			get { return Blank(); }
		}

		internal static Bitmap IncreaseHorizontalSpacing
		{
			get { return Blank(); }
		}

		internal static Bitmap IncreaseVerticalSpacing
		{
			get { return Blank(); }
		}

		internal static Bitmap KeyIcon
		{
			get { return Blank(); }
		}

		internal static Bitmap MatchHeight
		{
			get { return Blank(); }
		}

		internal static Bitmap MatchSize
		{
			get { return Blank(); }
		}

		internal static Bitmap MatchWidth
		{
			get { return Blank(); }
		}

		/// <summary>
		/// Project commands (new, open, save, save as, close) use the same helper. A caller that
		/// keeps the image must dispose it itself.
		/// </summary>
		internal static Bitmap NewProject
		{
			get { return Blank(); }
		}

		internal static Bitmap NewProjectWizard
		{
			get { return Blank(); }
		}

		internal static Bitmap Online
		{
			get { return Blank(); }
		}

		internal static Bitmap OpenProject
		{
			get { return Blank(); }
		}

		internal static Bitmap Options
		{
			get { return Blank(); }
		}

		internal static Bitmap PageNumber
		{
			get { return Blank(); }
		}

		internal static Bitmap Paste
		{
			get { return Blank(); }
		}

		internal static Bitmap Pointer
		{
			get { return Blank(); }
		}

		internal static Bitmap Precalculated
		{
			get { return Blank(); }
		}

		internal static Bitmap PreviewMode
		{
			get { return Blank(); }
		}

		internal static Bitmap ProjectInformation
		{
			get { return Blank(); }
		}

		internal static Bitmap ProjectWizard
		{
			get { return Blank(); }
		}

		internal static Bitmap RectangleItem
		{
			get { return Blank(); }
		}

		internal static Bitmap Redo
		{
			get { return Blank(); }
		}

		internal static Bitmap Remove
		{
			get { return Blank(); }
		}

		internal static Bitmap RemoveHorizontalGaps
		{
			get { return Blank(); }
		}

		internal static Bitmap RemoveVerticalGaps
		{
			get { return Blank(); }
		}

		internal static Bitmap RenameColumn
		{
			get { return Blank(); }
		}

		internal static Bitmap RenameDataStream
		{
			get { return Blank(); }
		}

		internal static Bitmap ResetXPosition
		{
			get { return Blank(); }
		}

		internal static Bitmap RightPosition
		{
			get { return Blank(); }
		}

		internal static Bitmap SaveProject
		{
			get { return Blank(); }
		}

		internal static Bitmap SaveProjectAs
		{
			get { return Blank(); }
		}

		internal static Bitmap SendToBottom
		{
			get { return Blank(); }
		}

		internal static Bitmap StaticBalloon
		{
			get { return Blank(); }
		}

		internal static Bitmap StaticImage
		{
			get { return Blank(); }
		}

		internal static Bitmap StaticText
		{
			get { return Blank(); }
		}

		internal static Bitmap TutorialAdvanced
		{
			get { return Blank(); }
		}

		internal static Bitmap TutorialBasic
		{
			get { return Blank(); }
		}

		internal static Bitmap Undo
		{
			get { return Blank(); }
		}

		internal static Bitmap UserManual
		{
			get { return Blank(); }
		}

		internal static Bitmap VerticalGap
		{
			get { return Blank(); }
		}

		internal static Bitmap VideoTutorials
		{
			get { return Blank(); }
		}

		internal static Bitmap WebLink
		{
			get { return Blank(); }
		}

		internal static Bitmap Zoom
		{
			get { return Blank(); }
		}

		/// <summary>
		/// The text members start here. Each one returns a fixed literal, so reading it costs
		/// nothing and never changes.
		/// </summary>
		internal static string DataStructureHelp
		{
			get { return "Add the tables of the template's data and the columns of each table."; }
		}

		internal static string EnterTableName
		{
			get { return "Enter the name of the table:"; }
		}

		internal static string EnterColumnName
		{
			get { return "Enter the name of the column:"; }
		}

		/// <summary>
		/// Shown when a table name the user enters is already used.
		/// </summary>
		internal static string ds_DuplicateTable
		{
			get { return "A table with this name already exists."; }
		}

		internal static string ds_DuplicateColumn
		{
			get { return "A column with this name already exists."; }
		}

		/// <summary>
		/// A format string: the caller passes it to string.Format with the table name as argument
		/// {0}. For the name Orders it reads "Remove the table 'Orders'?".
		/// </summary>
		internal static string RemoveTableQuestion
		{
			get { return "Remove the table '{0}'?"; }
		}

		/// <summary>
		/// Same pattern as the table question, with the column name filling {0}.
		/// </summary>
		internal static string RemoveColumnQuestion
		{
			get { return "Remove the column '{0}'?"; }
		}

		internal static string FrmBasicsWindowDescription
		{
			get { return "Choose the page size and the background of the template."; }
		}

		internal static string Template_Properties_Explanation
		{
			get { return "Choose the sections of the page: header, footer and margins."; }
		}

		internal static string Template_Properties_Header_Explanation
		{
			get { return "The header is printed at the top of the page."; }
		}

		internal static string Template_Properties_Footer_Explanation
		{
			get { return "The footer is printed at the bottom of the page."; }
		}

		internal static string Margin_Properties_Margin_Explanation
		{
			get { return "A margin keeps its side of the page free."; }
		}

		/// <summary>
		/// The text promises up to three summary rows. The limit itself is enforced elsewhere, not
		/// here.
		/// </summary>
		internal static string Summary
		{
			get { return "Add up to three summary rows, each with a text and a formula."; }
		}

		/// <summary>
		/// These four members return an empty string and are used by name only.
		/// </summary>
		internal static string pvcbQAKbOH
		{
			get { return string.Empty; }
		}

		internal static string w62bIk3GJA
		{
			get { return string.Empty; }
		}

		internal static string Nw4bO9bVcF
		{
			get { return string.Empty; }
		}

		internal static string KDJbTMvfVP
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// The header page's texts are methods rather than properties. Each call returns the same
		/// literal.
		/// </summary>
		internal static string HeaderSetupIntro()
		{
			return "Choose what the header shows.";
		}

		internal static string HeaderTitleHint()
		{
			return "The title is a fixed text at the top of the header.";
		}

		internal static string HeaderCaptionHint()
		{
			return "The caption shows a column of a data stream.";
		}

		internal static string HeaderDescriptionHint()
		{
			return "The description shows a column of a data stream.";
		}

		internal static string HeaderDateTimeHint()
		{
			return "The date and time are printed in the chosen format.";
		}

		/// <summary>
		/// The picture hint names two sources, a fixed file or a data stream column.
		/// </summary>
		internal static string HeaderPictureHint()
		{
			return "The picture is a fixed image file or a column of a data stream.";
		}
	}
}
