/*
 * Draws the editor's background grid over the report page, with major lines at the chosen interval
 * and dotted minor lines between them. Line positions are built in the chosen measuring unit from
 * the page size and kept in four lists, then turned back into pixels on every paint. Each Draw
 * first syncs with AppOptions and rebuilds the lists when the interval, subdivision count or unit
 * changed. It then paints the minor lines before the major ones, so the major lines lie on top.
 * The page, its zoom level and its draw matrix are read through EditorController.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using SoltaLor.PdfTemplateEditor.Common;

namespace SoltaLor.PdfTemplateEditor.EditorStuff
{
	public class EditorGrid
	{
		// Member Variables

		// unit of measurment
		private MeasureUnits unit = MeasureUnits.inch;
		// snap lines?
		private bool snap = false;
		// line color
		private Color lineColor = Color.DarkGray;
		// line style
		private DashStyle lineStyle;

		// pens
		Pen pen;
        /// <summary>
        /// Pen for the minor lines; it stays dotted, because LineStyle changes only the major pen.
        /// </summary>
        Pen subPen;
		
		// line stroke width
		private float lineWidth = 1.0f;

		// our grid spacing
		private float spacing = -1;
		/// <summary>
		/// Minor divisions per interval. spacing starts at -1 so that the first sync sees it differ
		/// from a positive GridInterval and builds the lines.
		/// </summary>
		private float spacing2 = 4.0f;

		// lines
		List<GridLine> lines = new List<GridLine>();
        /// <summary>
        /// lines holds the horizontal major lines, lines1 the vertical major lines, lines2 the
        /// horizontal minor lines and lines3 the vertical minor lines, all in Unit coordinates.
        /// </summary>
        List<GridLine> lines1 = new List<GridLine>();
        List<GridLine> lines2 = new List<GridLine>();
        List<GridLine> lines3 = new List<GridLine>();


		// Constructor
		public EditorGrid()
		{
			// instantiate
			pen = new Pen(AppOptions.Instance.GridColor, lineWidth);
            // lineStyle still holds its default here, which is DashStyle.Solid.
            pen.DashStyle = lineStyle; 

            subPen = new Pen(AppOptions.Instance.GridColor, lineWidth);
            subPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
		}

		// Properties
		public MeasureUnits Unit
		{
			get { return unit; }
			set
			{
				// Rebuilding only on a real change keeps the sync that runs on every Draw from
				// recreating the lists each paint.
				if (unit != value)
				{
					unit = value;
					RefreshGrid();
				}
			}
		}

		// line style
		public DashStyle LineStyle
		{
			get { return lineStyle; }
			set
			{
				lineStyle = value;
				pen.DashStyle = lineStyle;
			}
		}

		// snap into place
		public bool Snap
		{
			get { return snap; }
			set { snap = value; }
		}

		// grid line color
		public Color LineColor
		{
			get { return lineColor; }
			set
			{
				// SyncEditorSettings overwrites both pen colours from AppOptions on each Draw.
				lineColor = value;
				// Both pens follow the chosen color. It is set on the pens themselves: Mono's pen
				// keeps a brush it is given without a copy, and frees it with the unheld brush.
				pen.Color = lineColor;
                subPen.Color = lineColor;
            }
		}
		// line stroke
		public float LineWidth
		{
			get { return lineWidth; }
			set
			{
				// The draw methods reset both widths from the zoom level, so this value is
				// overwritten at the next paint.
				lineWidth = value;
				pen.Width = lineWidth;
                subPen.Width = lineWidth;
			}
		}

		// refresh
		private void RefreshGrid()
		{
            // reset lines
			lines.Clear();
            lines1.Clear();
            lines2.Clear();
            lines3.Clear();


            // refresh
			float refWidth = UnitsManager.Instance.ConvertUnit(EditorController.Instance.EditorProject.ReportPage.WidthInPixels, MeasureUnits.pixel, unit);
			// The page size is converted from pixels into Unit so that lines can be spaced in
			// whole units of that measure.
			float refHeight = UnitsManager.Instance.ConvertUnit(EditorController.Instance.EditorProject.ReportPage.HeightInPixels, MeasureUnits.pixel, unit);


			// Number of whole intervals; the loops below run from 0 to this count inclusive.
			// Example: height 11 and spacing 1 give iterY 11 and twelve lines at 0 through 11.
			int iterY = (int) (refHeight / spacing);
			int iterX = (int) (refWidth / spacing);
            GridLine _line;
            float _lineY;
            GridLine _line2;
            float _lineX;
            GridLine _line3;
            float _length;



			for (int i=0; i <= iterY; i++)
			{
				_line = new GridLine();

                _lineY = i * spacing;

				_line.x1 = 0;
				_line.y1 = _lineY;

				_line.x2 = refWidth;
				_line.y2 = _lineY;

				lines.Add(_line);
			}
			for (int j=0; j <= iterX; j++)
			{
				_line2 = new GridLine();
				
                _lineX = j * spacing;

				_line2.x1 = _lineX;
				_line2.y1 = 0;

				_line2.x2 = _lineX;
				_line2.y2 = refHeight;

				lines1.Add(_line2);
			}

            // mod counts the steps within one interval and skips the step that falls on a major
            // line. With spacing2 4 and spacing 1, i 0 is skipped and i 1 to 3 give 0.25, 0.5 and
            // 0.75. Then i 4 resets mod to 1 and is skipped, i 5 gives 1.25, and so on.
            int mod = 0;
            // The bound runs one interval past the last major line; positions at or beyond
            // refHeight are dropped below.
            for (int i = 0; i <= (iterY + 1) * spacing2; i++)
			{
				if (mod == 0)
                {
                   mod++;
                }
                else if (mod == (int)spacing2)
                {
                    mod = 1;
                }
                else{
                        _line3 = new GridLine();
                        _length = i * spacing/spacing2;

                        _line3.x1 = 0;
                        _line3.y1 = _length;

                        _line3.x2 = refWidth;
                        _line3.y2 = _length;
                        if (_length < refHeight)
                        {
                            lines2.Add(_line3);
                        }
                        mod++;
                 }
            }

            mod = 0;
            for (int j = 0; j <= (iterX + 1) * spacing2; j++)
            {
                if (mod == 0)
                {
                    mod++;
                }
                else if (mod == (int)spacing2)
                {
                    mod = 1;
                }
                else{

                        GridLine _line4 = new GridLine();
                        float ee = j * spacing / spacing2;



                        if (ee < refWidth)
                        {
                            _line4.x1 = ee;
                            _line4.y1 = 0;

                            _line4.x2 = ee;
                            _line4.y2 = refHeight;

                            lines3.Add(_line4);

                        }
                        mod++;
                }

            }
		}
		
		/// <summary>
		/// Pulls the grid settings from AppOptions on every Draw. When interval or subdivisions
		/// change, the lists are rebuilt with the old unit, and they are rebuilt again through the
		/// Unit setter if the unit changed too.
		/// </summary>
		private void SyncEditorSettings(){
			
			
			
			if(spacing != AppOptions.Instance.GridInterval || spacing2 != AppOptions.Instance.GridSubdivisions){ 
				spacing = AppOptions.Instance.GridInterval;
				spacing2 = AppOptions.Instance.GridSubdivisions;
				
				RefreshGrid();
			}
			
			pen.Color = AppOptions.Instance.GridColor;
            subPen.Color = AppOptions.Instance.GridColor;
			
			// Style codes 0, 1 and 2 map to solid, dash and dot; any other value leaves the
			// current style in place.
			switch(AppOptions.Instance.GridLineStyle){
				case 0:
					LineStyle = DashStyle.Solid;
					break;
				case 1:
					LineStyle = DashStyle.Dash;
					break;
				case 2:
					LineStyle = DashStyle.Dot;
					break;
			}
			
			
			Unit = AppOptions.Instance.GridUnit;
			
		}

		// draw
		public void Draw(Graphics gc)
		{
			// While the grid is hidden nothing syncs, so option changes take effect at the first
			// Draw that shows it.
			if (AppOptions.Instance.ShowGrid == false)
				return;
			
			SyncEditorSettings();
            DrawGridMinorLines(gc);

            DrawGridLines(gc);
		}
		
        private void DrawGridMinorLines(System.Drawing.Graphics a)
        {

            if (AppOptions.Instance.ShowGridMinorLines == false)
                return;

            // Minor lines use ReportPage's matrix while major lines use CurrentReportPage's; each
            // call replaces the Graphics transform.
            a.Transform = EditorController.Instance.EditorProject.ReportPage.LastDrawMatrix;




            foreach (GridLine _line3 in lines2)
            {
                float zoom = (float)EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel / 100;
                // Width is 1 divided by zoom, so ZoomLevel 200 gives zoom 2 and a width of 0.5;
                // this overrides the LineWidth setting.
                subPen.Width = 1 / zoom;

                // Each stored endpoint is turned from Unit back into pixels at paint time.
                a.DrawLine ( subPen, UnitsManager.Instance.ConvertUnit(_line3.x1, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line3.y1, Unit, MeasureUnits.pixel),
                UnitsManager.Instance.ConvertUnit(_line3.x2, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line3.y2, Unit, MeasureUnits.pixel));


            }


            foreach (GridLine _line4 in lines3)
            {
                float zoom = (float)EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel / 100;
                subPen.Width = 1 / zoom;
                a.DrawLine(subPen, UnitsManager.Instance.ConvertUnit(_line4.x1, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line4.y1, Unit, MeasureUnits.pixel),
                UnitsManager.Instance.ConvertUnit(_line4.x2, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line4.y2, Unit, MeasureUnits.pixel));


            }

        }	

        private void DrawGridLines(System.Drawing.Graphics a)
        {
            a.Transform = EditorController.Instance.EditorProject.CurrentReportPage.LastDrawMatrix;

            foreach (GridLine _line in lines)
            {
                float zoom = (float)EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel / 100;
                // Same 1/zoom width as the minor lines, applied to the major pen.
                pen.Width = 1 / zoom;

                a.DrawLine(pen, UnitsManager.Instance.ConvertUnit(_line.x1, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line.y1, Unit, MeasureUnits.pixel),
                UnitsManager.Instance.ConvertUnit(_line.x2, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line.y2, Unit, MeasureUnits.pixel));
            }

            foreach (GridLine _line1 in lines1)
            {
                float zoom = (float)EditorController.Instance.EditorProject.CurrentReportPage.ZoomLevel / 100;
                pen.Width = 1 / zoom;

                a.DrawLine(pen, UnitsManager.Instance.ConvertUnit(_line1.x1, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line1.y1, Unit, MeasureUnits.pixel),
                UnitsManager.Instance.ConvertUnit(_line1.x2, Unit, MeasureUnits.pixel), UnitsManager.Instance.ConvertUnit(_line1.y2, Unit, MeasureUnits.pixel));
            }
        }
	}
}
