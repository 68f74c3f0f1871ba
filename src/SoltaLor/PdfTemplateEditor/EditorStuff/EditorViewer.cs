using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	/// <summary>
	/// Draws the open project: the page with its grid, items and the handles of the selection,
	/// and the rulers in the current unit.
	/// </summary>
	public class EditorViewer
	{
		private readonly EditorProject project;
		private readonly EditorGrid grid = new EditorGrid();
		private readonly List<float> rulerTicks = new List<float>();
		private MeasureUnits rulerUnit = MeasureUnits.unknown;

		public EditorViewer(EditorProject project)
		{
			this.project = project;
		}

		/// <summary>The control the page is drawn in; RefreshView repaints it.</summary>
		public Control Canvas { get; set; }

		public void RefreshView()
		{
			if (Canvas != null)
			{
				Canvas.Refresh();
			}
		}

		/// <summary>Works out the ruler marks again, in units, for the unit and size of the page.</summary>
		public void ReCreateRulers()
		{
			rulerTicks.Clear();
			rulerUnit = AppOptions.Instance.Unit;
			ReportPage page = project.CurrentReportPage;
			float length = UnitsManager.Instance.ConvertUnit(Math.Max(page.WidthInPixels, page.HeightInPixels), MeasureUnits.pixel, rulerUnit);
			float step = TickStep(rulerUnit);
			for (float value = 0; value <= length + step / 2; value += step)
			{
				rulerTicks.Add(value);
			}
		}

		/// <summary>The distance between two ruler marks in a unit; every fifth mark is labelled.</summary>
		private static float TickStep(MeasureUnits unit)
		{
			switch (unit)
			{
				case MeasureUnits.cm:
					return 0.2f;
				case MeasureUnits.mm:
					return 2f;
				case MeasureUnits.inch:
					return 0.1f;
				default:
					return 10f;
			}
		}

		public void ShowEditor(Graphics gc, Rectangle area)
		{
			ReportPage page = project.CurrentReportPage;
			float zoom = page.ZoomLevel / 100f;
			page.Draw(gc, zoom);
			GraphicsState state = gc.Save();
			grid.Draw(gc);
			gc.Restore(state);
			foreach (EditorItem item in EditorController.Instance.SelectedItems)
			{
				item.DrawCommands(gc, zoom);
			}
		}

		private void DrawRuler(Graphics gc, Rectangle area, bool horizontal)
		{
			if (rulerUnit != AppOptions.Instance.Unit || rulerTicks.Count == 0)
			{
				ReCreateRulers();
			}
			gc.FillRectangle(SystemBrushes.Control, area);
			if (!AppOptions.Instance.ShowRulers)
			{
				return;
			}
			Matrix matrix = project.CurrentReportPage.LastDrawMatrix;
			using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f))
			{
				for (int i = 0; i < rulerTicks.Count; i++)
				{
					float pixels = UnitsManager.Instance.ConvertUnit(rulerTicks[i], rulerUnit, MeasureUnits.pixel);
					PointF[] point = { horizontal ? new PointF(pixels, 0) : new PointF(0, pixels) };
					matrix.TransformPoints(point);
					float at = horizontal ? point[0].X : point[0].Y;
					int length = i % 5 == 0 ? 8 : 3;
					if (horizontal)
					{
						gc.DrawLine(Pens.Black, at, area.Bottom - length, at, area.Bottom);
					}
					else
					{
						gc.DrawLine(Pens.Black, area.Right - length, at, area.Right, at);
					}
					if (i % 5 == 0)
					{
						string label = Math.Round(rulerTicks[i], 2).ToString(CultureInfo.CurrentCulture);
						gc.DrawString(label, font, Brushes.Black, horizontal ? at + 1 : area.Left, horizontal ? area.Top : at + 1);
					}
				}
			}
		}

		public void ShowTopRuler(Graphics gc, Rectangle area)
		{
			DrawRuler(gc, area, true);
		}

		public void ShowLeftRuler(Graphics gc, Rectangle area)
		{
			DrawRuler(gc, area, false);
		}

		/// <summary>The corner where the rulers meet: it names the unit of the rulers.</summary>
		public void ShowRulerGuide(Graphics gc, Rectangle area)
		{
			gc.FillRectangle(SystemBrushes.Control, area);
			using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f))
			{
				gc.DrawString(UnitsManager.Instance.UnitToString(AppOptions.Instance.Unit), font, Brushes.Black, area.Left + 1, area.Top + 1);
			}
		}
	}

	/// <summary>The back buffer the page window draws into before it is shown in one step.</summary>
	public class Renderer
	{
		private static Renderer instance;
		private Bitmap buffer;
		private Graphics graphics;

		public static Renderer Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new Renderer();
				}
				return instance;
			}
		}

		/// <summary>Null until CreateBuffer has run.</summary>
		public Graphics Graphics
		{
			get { return graphics; }
		}

		public void CreateBuffer(int width, int height)
		{
			if (graphics != null)
			{
				graphics.Dispose();
				buffer.Dispose();
			}
			buffer = new Bitmap(Math.Max(1, width), Math.Max(1, height));
			graphics = Graphics.FromImage(buffer);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
		}

		public void Render(Graphics target)
		{
			if (buffer != null)
			{
				target.DrawImageUnscaled(buffer, 0, 0);
			}
		}
	}
}
