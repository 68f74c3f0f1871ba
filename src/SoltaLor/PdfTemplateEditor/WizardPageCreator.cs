/*
 * Builds a new editor project from the settings held in WizardPageProperties. It sets the page
 * size and background, registers one data stream for each table of the wizard's DataSet, and adds
 * balloons for the margins, header, footer, a summary block and the item columns, filling them
 * with text, date, page-number, image and data-bound items. Positions are worked out in pixels by
 * converting page and margin sizes from the application's unit through UnitsManager, while text
 * sizes come from MeasureString on a private 72 DPI surface. Each item goes through the same
 * steps: AddNewItem on its parent, EditorItemFactory.CreateItem, then its dock string.
 * WizardPageCreator and WizardPageProperties are both shared instances, and CleanStart resets them
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Compression;
using System.Resources;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using SoltaLor.SharedNet20;
using SoltaLor.PdfTemplateEditor;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.EditorItems;

namespace SoltaLor.PdfTemplateEditor
{
    /// <summary>
    /// Has no state of its own apart from the shared instance; input is read from
    /// WizardPageProperties.Instance and output goes into EditorController.Instance.EditorProject.
    /// </summary>
    public class WizardPageCreator
    {
        /// <summary>
        /// Created lazily by Instance and replaced by CleanStart.
        /// </summary>
        private static WizardPageCreator _instance = null;

		/// <summary>
		/// Private, so instances come only from Instance or CleanStart.
		/// </summary>
		private WizardPageCreator()
		{
		}
		/// <summary>
		/// Creates the shared object on first read and returns that same object afterwards, until
		/// CleanStart replaces it.
		/// </summary>
		public static WizardPageCreator Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WizardPageCreator();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Starts a wizard run with a fresh creator and resets the wizard properties through their
		/// own CleanStart.
		/// </summary>
		public static void CleanStart()
		{
			_instance = new WizardPageCreator();
			WizardPageProperties.CleanStart();
		}
		/// <summary>
		/// Builds the whole template page in one pass and returns true whenever it reaches the end;
		/// any failure surfaces as an exception instead. The summary region must run before the
		/// item region, because the item region may move the summary balloon.
		/// </summary>
		public bool CreateTemplatePage(Form ParentFormForPage)
		{
			// Printable width in the application's unit: the project width less each margin that
			// is switched on. For example, a width of 210 with margins of 20 and 15 gives 175.
			// Only the summary and the item columns use it; the header and footer subtract both
			// margin widths directly.
			float actualProjWidth = WizardPageProperties.Instance.ProjectWidth;
			if (WizardPageProperties.Instance.LeftMargin)
			{
				actualProjWidth -= WizardPageProperties.Instance.LeftMarginWidth;
			}
			if (WizardPageProperties.Instance.RightMargin)
			{
				actualProjWidth -= WizardPageProperties.Instance.RightMarginWidth;
			}
			// This 800x800 bitmap at 72 DPI exists only to provide a Graphics object for
			// MeasureString. All text sizes in this method are measured against it; both are
			// disposed when the method ends, also through an exception.
			using Bitmap bitmap = new Bitmap(800, 800);
			bitmap.SetResolution(72, 72);
			using Graphics g = Graphics.FromImage(bitmap);
			// Every later step writes into EditorController.Instance.EditorProject, so the new
			// project has to exist first.
			EditorController.Instance.NewProject(ParentFormForPage, true);
			EditorController.Instance.EditorProject.ReportPage.WidthInUnits = WizardPageProperties.Instance.ProjectWidth;
			EditorController.Instance.EditorProject.ReportPage.HeightInUnits = WizardPageProperties.Instance.ProjectHeight;
			EditorController.Instance.EditorProject.ReportPage.FillColor = WizardPageProperties.Instance.BackColor;
			EditorController.Instance.EditorProject.ReportPage.ImageName = WizardPageProperties.Instance.BackImage;
			EditorController.Instance.EditorProject.ReportPage.Name = "Page_1";
			// Each table becomes a data stream of the same name, so items below can bind to it
			// through SourceDataStream. Every column is registered as System.String, whatever its
			// DataType.
			if (WizardPageProperties.Instance.DS != null)
			{
				foreach (DataTable Tbl in WizardPageProperties.Instance.DS.Tables)
				{
					DataStream s = new DataStream();
					s.Name = Tbl.TableName;
					foreach (DataColumn col in Tbl.Columns)
					{
						s.Columns.Add(new Column(col.ColumnName, "System.String"));
					}
					EditorController.Instance.EditorProject.DataStreams.Add(s);
				}
			}
			// Margin balloons are added only when Margins is on, and then only for each side whose
			// own flag is set.
			if (WizardPageProperties.Instance.Margins)
			{
				if (WizardPageProperties.Instance.TopMargin)
				{
					StaticBalloon oTBalloon = new StaticBalloon();
					// Top margin: a balloon at the page's top-left corner, 10 px wide and as tall
					// as the top margin in pixels.
					float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel);					oTBalloon.Name = "TopMarginBalloon";					oTBalloon.AvailableOnEveryPage = WizardPageProperties.Instance.TopMarginOnEveryPage;					EditorController.Instance.EditorProject.ReportPage.AddNewItem(oTBalloon, 0, 0, 10, x, false, true);					EditorItemFactory.Instance.CreateItem(oTBalloon);					oTBalloon.DockPositionString = "Left,Top";
				}
				// Bottom margin: 10 px wide at the left edge, with its top 10 px above the page
				// height in pixels, and as tall as the bottom margin. The left and right balloons
				// start 10 px below the top margin and are 10 px high. The left one is as wide as
				// the left margin; the right one starts 10 px inside the right page edge and is as
				// wide as the right margin. Each balloon takes its own on-every-page flag.
				if (WizardPageProperties.Instance.BottomMargin)
				{					StaticBalloon obBalloon = new StaticBalloon();					float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) - 10;					float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.BottomMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel);					obBalloon.Name = "BottomMarginBalloon";					obBalloon.AvailableOnEveryPage = WizardPageProperties.Instance.BottomMarginOnEveryPage;					EditorController.Instance.EditorProject.ReportPage.AddNewItem(obBalloon, 0, x, 10, y, false, true);					EditorItemFactory.Instance.CreateItem(obBalloon);					obBalloon.DockPositionString = "Left,Bottom";				}				if (WizardPageProperties.Instance.LeftMargin)				{					StaticBalloon olBalloon = new StaticBalloon();					float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) + 10;					float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel);					olBalloon.Name = "LeftMarginBalloon";					olBalloon.AvailableOnEveryPage = WizardPageProperties.Instance.LeftMarginOnEveryPage;					EditorController.Instance.EditorProject.ReportPage.AddNewItem(olBalloon, 0, y, x, 10, false, true);					EditorItemFactory.Instance.CreateItem(olBalloon);					olBalloon.DockPositionString = "Left,Top";				}				if (WizardPageProperties.Instance.RightMargin)				{					StaticBalloon orBalloon = new StaticBalloon();					float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) + 10;					float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) - 10;					float width = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.RightMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel);					orBalloon.Name = "RightMarginBalloon";					orBalloon.AvailableOnEveryPage = WizardPageProperties.Instance.RightMarginOnEveryPage;					EditorController.Instance.EditorProject.ReportPage.AddNewItem(orBalloon, x, y, width, 10, false, true);					EditorItemFactory.Instance.CreateItem(orBalloon);					orBalloon.DockPositionString = "Right,Top";				}			}
            #region HEADER
            // The header starts 5 px inside the left and top margins, where a margin counts only
            // if its flag is on. It is 50 px narrower than the page minus both margin widths.
            // HeaderHeight is used as pixels, with no conversion.
            if (WizardPageProperties.Instance.Header)
            {
                StaticBalloon oHeaderBalloon = new StaticBalloon();
                float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMargin ? WizardPageProperties.Instance.LeftMarginWidth : 0, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMargin ? WizardPageProperties.Instance.TopMarginHeight : 0, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                float width = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectWidth - WizardPageProperties.Instance.LeftMarginWidth - WizardPageProperties.Instance.RightMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) - 50;
                float height = WizardPageProperties.Instance.HeaderHeight;
                oHeaderBalloon.Name = "HeaderBalloon";
                oHeaderBalloon.AvailableOnEveryPage = WizardPageProperties.Instance.HeaderOnEveryPage;
                // Balloons on the page pass false as the first AddNewItem flag, and items inside a
                // balloon pass true.
                EditorController.Instance.EditorProject.ReportPage.AddNewItem(oHeaderBalloon, x, y, width, height, false, true);
                EditorItemFactory.Instance.CreateItem(oHeaderBalloon);
                oHeaderBalloon.DockPositionString = "Left,Top,Right";
                // Title
                if (WizardPageProperties.Instance.ShowHeaderTitle && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderTitle))
                {
                    StaticText oTitleCaption = new StaticText();
                    oTitleCaption.Font = WizardPageProperties.Instance.HeaderTitleFont;
                    oTitleCaption.Text = WizardPageProperties.Instance.HeaderTitle;
                    // The title is centred across width + 50. For a width of 500 and a 100 px
                    // title, x = 250 + 25 - 50 = 225. It sits one title-height from the top and
                    // gets a fixed 100 by 20 box.
                    float titleWidth = g.MeasureString(oTitleCaption.Text, oTitleCaption.Font).Width;
                    float titleHeight = g.MeasureString(oTitleCaption.Text, oTitleCaption.Font).Height;
                    oHeaderBalloon.AddNewItem(oTitleCaption, width / 2 + 25 - titleWidth / 2, titleHeight, 100, 20, true, true);
                    EditorItemFactory.Instance.CreateItem(oTitleCaption);
                }
                // Caption
                float captionY = 0;
                // captionY and captionHeight stay 0 when no caption is shown, so the description
                // then starts at the top of the header instead of under the caption.
                float captionHeight = 0;
                if (WizardPageProperties.Instance.ShowHeaderCaption && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderCaptionDataStream) && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderCaptionColumn))
                {
                    DynamicText oCaption = new DynamicText();
                    oCaption.Font = WizardPageProperties.Instance.HeaderCaptionFont;
                    oCaption.SourceDataStream = WizardPageProperties.Instance.HeaderCaptionDataStream;
                    oCaption.SourceColumn = WizardPageProperties.Instance.HeaderCaptionColumn;
                    // The header balloon is bound to the caption's stream as well; the
                    // description's stream is never set on it.
                    oHeaderBalloon.SourceDataStream = WizardPageProperties.Instance.HeaderCaptionDataStream;
                    float captWidth = g.MeasureString(oCaption.Text, oCaption.Font).Width;
                    float captHeight = g.MeasureString(oCaption.Text, oCaption.Font).Height;
                    // With a picture, the text starts 25 px to the right of the picture, which
                    // ends at height - 10. For a 100 px header that gives x = 115. Without a
                    // picture the text starts at 15.
                    float captx = WizardPageProperties.Instance.ShowHeaderPicture ? height + 15 : 15;
                    oHeaderBalloon.AddNewItem(oCaption, captx, height / 2, captWidth, captHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(oCaption);
                    captionY = height / 2;
                    captionHeight = captHeight;
                }
                // Description
                if (WizardPageProperties.Instance.ShowHeaderDescription && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderDescriptionDataStream) && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderDescriptionColumn))
                {
                    DynamicText oCaption = new DynamicText();
                    oCaption.Font = WizardPageProperties.Instance.HeaderDescriptionFont;
                    oCaption.SourceDataStream = WizardPageProperties.Instance.HeaderDescriptionDataStream;
                    oCaption.SourceColumn = WizardPageProperties.Instance.HeaderDescriptionColumn;
                    float captWidth = g.MeasureString(oCaption.Text, oCaption.Font).Width;
                    float captHeight = g.MeasureString(oCaption.Text, oCaption.Font).Height;
                    float captx = WizardPageProperties.Instance.ShowHeaderPicture ? height + 15 : 15;
                    // Placed directly under the caption, using the values stored by the caption
                    // step.
                    oHeaderBalloon.AddNewItem(oCaption, captx, captionY + captionHeight, captWidth, captHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(oCaption);

                }
                // Date/Time
                if (WizardPageProperties.Instance.ShowHeaderDateTime)
                {
                    SoltaLor.PdfTemplateEditor.EditorItems.DateTime dtItem = new SoltaLor.PdfTemplateEditor.EditorItems.DateTime();
                    dtItem.Font = WizardPageProperties.Instance.HeaderDateTimeFont;
                    dtItem.FormatValue = WizardPageProperties.Instance.HeaderDateTimeValue;
                    float dtWidth = g.MeasureString(dtItem.VisibleText, dtItem.Font).Width;
                    float dtHeight = g.MeasureString(dtItem.VisibleText, dtItem.Font).Height;
                    // Right-aligned 5 px before width + 50. For a width of 500 and an 80 px text,
                    // x = 465. It sits one text-height from the top.
                    oHeaderBalloon.AddNewItem(dtItem, width + 50 - dtWidth - 5, dtHeight, dtWidth, dtHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(dtItem);
                }
                // Pictures
                if (WizardPageProperties.Instance.ShowHeaderPicture && !WizardPageProperties.Instance.HeaderPictureIsDynamic)
                {
                    if (File.Exists(WizardPageProperties.Instance.HeaderPictureFile))
                    {
                        ImageItem img = new ImageItem();
                        img.ImageName = WizardPageProperties.Instance.HeaderPictureFile;
                        oHeaderBalloon.AddNewItem(img, 10, 10, height - 20, height - 20, true, true);
                        EditorItemFactory.Instance.CreateItem(img);
                    }
                }
                else if (WizardPageProperties.Instance.ShowHeaderPicture && WizardPageProperties.Instance.HeaderPictureIsDynamic && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderPictureDataStream) && !string.IsNullOrEmpty(WizardPageProperties.Instance.HeaderPictureColumn))
                {
                    DynamicImage img = new DynamicImage();
                    img.SourceDataStream = WizardPageProperties.Instance.HeaderPictureDataStream;
                    img.SourceColumn = WizardPageProperties.Instance.HeaderPictureColumn;
                    oHeaderBalloon.AddNewItem(img, 10, 10, height - 20, height - 20, true, true);
                    EditorItemFactory.Instance.CreateItem(img);
                }
            }
            #endregion HEADER
            #region FOOTER
            // The footer starts 5 px below the bottom margin line and 5 px inside the left margin
            // width. It is 5 px narrower than the page minus both margin widths, and the margin
            // widths are used whatever their flags.
            if (WizardPageProperties.Instance.Footer)
            {
                StaticBalloon oFooterBalloon = new StaticBalloon();
                float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectHeight - WizardPageProperties.Instance.BottomMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                float width = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectWidth - WizardPageProperties.Instance.LeftMarginWidth - WizardPageProperties.Instance.RightMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) - 5;
                float height = WizardPageProperties.Instance.FooterHeight;
                oFooterBalloon.Name = "FooterBalloon";
                oFooterBalloon.AvailableOnEveryPage = WizardPageProperties.Instance.FooterOnEveryPage;
                EditorController.Instance.EditorProject.ReportPage.AddNewItem(oFooterBalloon, x, y, width, height, false, true);
                EditorItemFactory.Instance.CreateItem(oFooterBalloon);
                oFooterBalloon.DockPositionString = "Left,Bottom,Right";
                if (WizardPageProperties.Instance.ShowFooterText && !string.IsNullOrEmpty(WizardPageProperties.Instance.FooterTitleValue))
                {
                    StaticText oText = new StaticText();
                    oText.Font = WizardPageProperties.Instance.FooterTextFont;
                    oText.Text = WizardPageProperties.Instance.FooterTitleValue;
                    float fHeight = g.MeasureString(oText.Text, oText.Font).Height;
                    // Sits 5 px from the left, at half the footer height plus half its own height,
                    // in a 100 px wide box.
                    oFooterBalloon.AddNewItem(oText, 5, height / 2 + fHeight/2, 100, fHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(oText);
                }

                if (WizardPageProperties.Instance.ShowFooterPageNum)
                {
                    SoltaLor.PdfTemplateEditor.EditorItems.PageNumberItem oText = new SoltaLor.PdfTemplateEditor.EditorItems.PageNumberItem();
                    oText.Font = WizardPageProperties.Instance.FooterPageNumFont;
                    oText.FormatValue = WizardPageProperties.Instance.FooterPageNumValue;
                    float fWidth = g.MeasureString(oText.VisibleText, oText.Font).Width;
                    float fHeight = g.MeasureString(oText.VisibleText, oText.Font).Height;
                    // Centred on (width + 5) / 2. For a width of 495 and a 40 px number, x = 250 -
                    // 20 = 230.
                    oFooterBalloon.AddNewItem(oText, (width + 5) / 2 - fWidth / 2, height / 2 + fHeight/2, fWidth, fHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(oText);
                }
                if (WizardPageProperties.Instance.ShowFooterDateTime)
                {
                    SoltaLor.PdfTemplateEditor.EditorItems.DateTime dtItem = new SoltaLor.PdfTemplateEditor.EditorItems.DateTime();
                    dtItem.Font = WizardPageProperties.Instance.FooterDateTimeFont;
                    dtItem.FormatValue = WizardPageProperties.Instance.FooterDateTimeValue;
                    float dtWidth = g.MeasureString(dtItem.VisibleText, dtItem.Font).Width;
                    float dtHeight = g.MeasureString(dtItem.VisibleText, dtItem.Font).Height;
                    // Right-aligned to the footer width, at the same height as the other footer
                    // items.
                    oFooterBalloon.AddNewItem(dtItem, width - dtWidth, height / 2 + dtHeight/2, dtWidth, dtHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(dtItem);
                }
            }

            #endregion FOOTER

            #region ITEMS/SUMMARY
            // Declared outside the summary region because the item region may move this balloon
            // and reuses its width and height.
            StaticBalloon oSummaryBalloon = null;
            float summaryX = 0;
            float summaryY = 0;
            float summaryWidth = 0;
            float summaryHeight = 0;

            if (WizardPageProperties.Instance.ShowItemSummary)
            {
                oSummaryBalloon = new StaticBalloon();
                oSummaryBalloon.Name = "SummaryBalloon";
                // Row height comes from the first item's text, so ShowItemSummary needs at least
                // one summary item. The height is one row per item plus 5; three items of 14 px
                // give 47.
                float itemHeight = g.MeasureString(WizardPageProperties.Instance.SummaryItems[0].ItemText, WizardPageProperties.Instance.ItemsFont).Height;
                summaryHeight = itemHeight * WizardPageProperties.Instance.SummaryItems.Count + 5;
                summaryWidth = UnitsManager.Instance.ConvertUnit(actualProjWidth, AppOptions.Instance.Unit, MeasureUnits.pixel);
                summaryX = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                // The summary sits just above the footer area: project height minus bottom margin,
                // converted to pixels, minus the footer height (already pixels), minus 5 px.
                summaryY = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectHeight - WizardPageProperties.Instance.BottomMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) - WizardPageProperties.Instance.FooterHeight - 5;
                // Added to the page even when ItemsColumnCount is 1; in that case the item region
                // later removes it from the page and adds it again inside the column.
                EditorController.Instance.EditorProject.ReportPage.AddNewItem(oSummaryBalloon, summaryX, summaryY, summaryWidth, summaryHeight, false, true);
                EditorItemFactory.Instance.CreateItem(oSummaryBalloon);
                oSummaryBalloon.DockPositionString = "Left,Bottom,Right";
                // k starts one row down and advances by each value's measured height.
                float k = itemHeight;
                foreach (WizardSummaryItem item in WizardPageProperties.Instance.SummaryItems)
                {
                    PrecalculatedItem okItem = new PrecalculatedItem();
                    okItem.Formula = item.ItemFormula;
                    okItem.Font = WizardPageProperties.Instance.ItemsFont;
                    float fTxtWidth = g.MeasureString(okItem.VisibleText, okItem.Font).Width;
                    float fTxtHeight = g.MeasureString(okItem.VisibleText, okItem.Font).Height;
                    // Each value is right-aligned 3 px from the balloon's right edge, with its
                    // label placed directly to its left, both on row k. For a 400 px balloon and a
                    // 60 px value, the value starts at 337.
                    float x = summaryWidth - fTxtWidth - 3;
                    oSummaryBalloon.AddNewItem(okItem, x, k, fTxtWidth, fTxtHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(okItem);
                    StaticText oNmText = new StaticText();
                    oNmText.Text = item.ItemText;
                    oNmText.Font = WizardPageProperties.Instance.ItemsFont;
                    fTxtWidth = g.MeasureString(oNmText.VisibleText, oNmText.Font).Width;
                    oSummaryBalloon.AddNewItem(oNmText, x - fTxtWidth, k, fTxtWidth, fTxtHeight, true, true);
                    EditorItemFactory.Instance.CreateItem(oNmText);
                    k += fTxtHeight;
                }

            }
            #endregion ITEMS/SUMMARY

            #region CUSTOMITEMS
            // Item columns are built only when an items stream is named, and DS must hold a table
            // under that name. Requiring at least one column also keeps the per-field divisions
            // below from dividing by zero.
            if (!string.IsNullOrEmpty(WizardPageProperties.Instance.ItemsDataStream) && WizardPageProperties.Instance.DS.Tables[WizardPageProperties.Instance.ItemsDataStream].Columns.Count > 0)
            {
                // Reused on every pass, so after the loop these refer to the last column; the
                // single-column summary move below depends on that.
                StaticBalloon oItemBalloon = null;
                StaticBalloon oItemHeaderBalloon = null;
                DynamicBalloon oDynItemBalloon = null;
                // ItemsColumnCount splits the printable width into equal columns, with column i
                // starting at x + i * width.
                for (int i = 0; i < WizardPageProperties.Instance.ItemsColumnCount; i++)
                {
                    // List layout: each column is a bordered area holding a 15 px header row of
                    // field names and, 20 px down, a 15 px data row bound to the items stream.
                    if(WizardPageProperties.Instance.Type == WizardTemplateType.List)
                    {
                        oItemBalloon = new StaticBalloon();
                        oItemBalloon.Name = "ItemColumnBalloon_" + (i+1).ToString();
                        float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                        float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) + WizardPageProperties.Instance.HeaderHeight + 5;
                        float width = UnitsManager.Instance.ConvertUnit(actualProjWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) / WizardPageProperties.Instance.ItemsColumnCount;
                        // Runs from y down to 100 px above the bottom margin line. For a bottom
                        // line at 1000 px and y = 150, the height is 750.
                        float height = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectHeight - WizardPageProperties.Instance.BottomMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) - y - 100;
                        oItemBalloon.Borders.Top.LineColor = Color.Black;
                        oItemBalloon.Borders.Top.LineWidth = 1;
                        oItemBalloon.Borders.Top.Enabled = true;
                        EditorController.Instance.EditorProject.ReportPage.AddNewItem(oItemBalloon, i * width + x, y, width, height, false, true);
                        EditorItemFactory.Instance.CreateItem(oItemBalloon);
                        oItemBalloon.DockPositionString = "Left,Top";
                        // availWidth holds the number of data fields, and xStep spreads them over
                        // the column width less 5 px. For a 500 px column and 4 fields, xStep =
                        // 123.75, and the fields start at 5, 128.75, 252.5 and 376.25.
                        float availWidth = WizardPageProperties.Instance.DS.Tables[WizardPageProperties.Instance.ItemsDataStream].Columns.Count;
                        float xStep = (width - 5) / availWidth;
                        oItemHeaderBalloon = new StaticBalloon();
                        oItemHeaderBalloon.Name = "ItemColumnHeader_" + (i+1).ToString();
                        oItemBalloon.AddNewItem(oItemHeaderBalloon, 0, 0, width, 15, true, true);
                        EditorItemFactory.Instance.CreateItem(oItemHeaderBalloon);
                        oItemHeaderBalloon.DockPositionString = "Left,Top,Right";
                        oItemHeaderBalloon.Borders.Bottom.LineColor = Color.Black;
                        oItemHeaderBalloon.Borders.Bottom.LineWidth = 1;
                        oItemHeaderBalloon.Borders.Bottom.Enabled = true;
                        oItemHeaderBalloon.Borders.Right.LineColor = Color.Black;
                        oItemHeaderBalloon.Borders.Right.LineWidth = 1;
                        oItemHeaderBalloon.Borders.Right.Enabled = true;
                        oItemHeaderBalloon.Borders.Left.LineColor = Color.Black;
                        oItemHeaderBalloon.Borders.Left.LineWidth = 1;
                        // Only the first column draws a left border. Each later column starts
                        // where the right border of the column to its left is drawn, so that line
                        // is not drawn twice.
                        oItemHeaderBalloon.Borders.Left.Enabled = (i == 0 ? true : false);
                        oItemHeaderBalloon.FillColor = WizardPageProperties.Instance.ItemColor;
                        oDynItemBalloon = new DynamicBalloon();
                        oDynItemBalloon.Name = "ItemColumn_" + (i + 1).ToString();
                        oDynItemBalloon.SourceDataStream = WizardPageProperties.Instance.ItemsDataStream;
                        oItemBalloon.AddNewItem(oDynItemBalloon, 0, 20, width, 15, true, true);
                        EditorItemFactory.Instance.CreateItem(oDynItemBalloon);
                        oDynItemBalloon.DockPositionString = "Left,Top,Right";
                        oDynItemBalloon.Borders.Bottom.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Bottom.LineWidth = 1;
                        oDynItemBalloon.Borders.Bottom.Enabled = true;
                        oDynItemBalloon.Borders.Right.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Right.LineWidth = 1;
                        oDynItemBalloon.Borders.Right.Enabled = true;
                        oDynItemBalloon.Borders.Left.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Left.LineWidth = 1;
                        oDynItemBalloon.Borders.Left.Enabled = (i == 0 ? true : false);
                        // The data row gets two colours: white, and a lighter shade of ItemColor
                        // from GetLighterColor.
                        oDynItemBalloon.AdvancedColoring.Add(Color.White);
                        oDynItemBalloon.AdvancedColoring.Add(GetLighterColor(WizardPageProperties.Instance.ItemColor));
                        float step = 5;
                        foreach (DataColumn col in WizardPageProperties.Instance.DS.Tables[WizardPageProperties.Instance.ItemsDataStream].Columns)
                        {
                            StaticText oText = new StaticText();
                            oText.Text = col.ColumnName;
                            oText.Font = WizardPageProperties.Instance.ItemsFont;
                            float oTxtWidth = g.MeasureString(oText.Text, oText.Font).Width;
                            float oTxtHeight = g.MeasureString(oText.Text, oText.Font).Height;
                            // The header label and its bound value share the same x and vertical
                            // offset, so each value lines up under its field name. The value's box
                            // is sized from the field name's text.
                            oItemHeaderBalloon.AddNewItem(oText, step, oItemHeaderBalloon.HeightInPixels / 2 + oTxtHeight / 2, oTxtWidth, oTxtHeight, true, true);
                            EditorItemFactory.Instance.CreateItem(oText);
                            DynamicText ot = new DynamicText();
                            ot.SourceDataStream = WizardPageProperties.Instance.ItemsDataStream;
                            ot.SourceColumn = col.ColumnName;
                            ot.Font = WizardPageProperties.Instance.ItemsFont;
                            oDynItemBalloon.AddNewItem(ot, step, oItemHeaderBalloon.HeightInPixels / 2 + oTxtHeight / 2, oTxtWidth, oTxtHeight, true, true);
                            EditorItemFactory.Instance.CreateItem(ot);
                            step += xStep;
                        }
                    }
                    else
                    {
                        // Any other template type gets a card layout. Each column holds an 80 px
                        // bordered data balloon filled with ItemColor, showing each field as a
                        // label and value pair.
                        oItemBalloon = new StaticBalloon();
                        oItemBalloon.Name = "ItemColumnBalloon_" + (i + 1).ToString();
                        float x = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.LeftMarginWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) + 5;
                        float y = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.TopMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) + WizardPageProperties.Instance.HeaderHeight + 5;
                        float width = UnitsManager.Instance.ConvertUnit(actualProjWidth, AppOptions.Instance.Unit, MeasureUnits.pixel) / WizardPageProperties.Instance.ItemsColumnCount;
                        // The column runs from below the header down to the bottom margin.
                        float height = UnitsManager.Instance.ConvertUnit(WizardPageProperties.Instance.ProjectHeight - WizardPageProperties.Instance.BottomMarginHeight, AppOptions.Instance.Unit, MeasureUnits.pixel) - y;
                        EditorController.Instance.EditorProject.ReportPage.AddNewItem(oItemBalloon, i * width + x, y, width, height, false, true);
                        EditorItemFactory.Instance.CreateItem(oItemBalloon);
                        oItemBalloon.DockPositionString = "Left,Top";
                        float availWidth = WizardPageProperties.Instance.DS.Tables[WizardPageProperties.Instance.ItemsDataStream].Columns.Count;
                        oDynItemBalloon = new DynamicBalloon();
                        oDynItemBalloon.Name = "ItemColumn_" + (i + 1).ToString();
                        oDynItemBalloon.SourceDataStream = WizardPageProperties.Instance.ItemsDataStream;
                        oItemBalloon.AddNewItem(oDynItemBalloon, 0, 0, width, 80, true, true);
                        EditorItemFactory.Instance.CreateItem(oDynItemBalloon);
                        oDynItemBalloon.DockPositionString = "Left,Top";
                        oDynItemBalloon.Borders.Bottom.Enabled = true;
                        oDynItemBalloon.Borders.Bottom.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Bottom.LineWidth = 1;
                        oDynItemBalloon.Borders.Left.Enabled = true;
                        oDynItemBalloon.Borders.Left.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Left.LineWidth = 1;
                        oDynItemBalloon.Borders.Right.Enabled = true;
                        oDynItemBalloon.Borders.Right.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Right.LineWidth = 1;
                        oDynItemBalloon.Borders.Top.Enabled = true;
                        oDynItemBalloon.Borders.Top.LineColor = Color.Black;
                        oDynItemBalloon.Borders.Top.LineWidth = 1;
                        oDynItemBalloon.FillColor = WizardPageProperties.Instance.ItemColor;
                        // Labels end at the card's middle and values start there; a 300 px card
                        // puts the split at 150. Value boxes are a fixed 20 px wide.
                        float step = width / 2;
                        // The first row sits one line-height of "A" below the card's top.
                        float testHeight = g.MeasureString("A", WizardPageProperties.Instance.ItemsFont).Height;
                        // The vertical step is the 80 px card height divided by the number of
                        // fields, so all of them stay on the card. For example, 4 fields give
                        // 80 / 4 = 20 px.
                        float stepY = 80 / availWidth;
                        foreach (DataColumn col in WizardPageProperties.Instance.DS.Tables[WizardPageProperties.Instance.ItemsDataStream].Columns)
                        {
                            StaticText oText = new StaticText();
                            oText.Text = col.ColumnName;
                            oText.Font = WizardPageProperties.Instance.ItemsFont;
                            float oTxtWidth = g.MeasureString(oText.Text, oText.Font).Width;
                            float oTxtHeight = g.MeasureString(oText.Text, oText.Font).Height;
                            oDynItemBalloon.AddNewItem(oText, step - oTxtWidth, testHeight, oTxtWidth, oTxtHeight, true, true);
                            EditorItemFactory.Instance.CreateItem(oText);
                            DynamicText ot = new DynamicText();
                            ot.SourceDataStream = WizardPageProperties.Instance.ItemsDataStream;
                            ot.SourceColumn = col.ColumnName;
                            ot.Font = WizardPageProperties.Instance.ItemsFont;
                            oDynItemBalloon.AddNewItem(ot, step, testHeight, 20, oTxtHeight, true, true);
                            EditorItemFactory.Instance.CreateItem(ot);
                            testHeight += stepY;
                        }
                        if (WizardPageProperties.Instance.ShowItemPicture)
                        {
                            DynamicImage im = new DynamicImage();
                            im.SourceDataStream = WizardPageProperties.Instance.ItemsDataStream;
                            im.SourceColumn = WizardPageProperties.Instance.ItemPictureColumn;
                            // The picture is a square of the card's height less 20, placed at (10,
                            // 10); an 80 px card gives 60 by 60.
                            oDynItemBalloon.AddNewItem(im, 10, 10, oDynItemBalloon.HeightInPixels - 20, oDynItemBalloon.HeightInPixels - 20, true, true);
                            EditorItemFactory.Instance.CreateItem(im);
                        }
                    }
                }
                // With a single item column, the summary is moved from the page into the item
                // column balloon once the loop has named the column's texts (new names are looked
                // up on the page, so the summary's texts must still be there). It then sits at the
                // bottom of that column rather than at the bottom of the page.
                // This relies on the loop having run at least once so that oItemBalloon is set.
                // The summary's Y position is the column's pixel height minus the summary height
                // and 5 more pixels. For example, a column 600 px high with a 45 px summary puts
                // the summary at 550.
                if (WizardPageProperties.Instance.ItemsColumnCount == 1 && oSummaryBalloon != null)
                {
                    EditorController.Instance.EditorProject.CurrentReportPage.Children.Remove(oSummaryBalloon);
                    oItemBalloon.AddNewItem(oSummaryBalloon, 0, oItemBalloon.HeightInPixels - summaryHeight - 5, summaryWidth, summaryHeight, true, true);
                    oSummaryBalloon.DockPositionString = "Left,Bottom,Right";
                    EditorController.Instance.NotifyHierarchyChanged();
                }
            }

            #endregion CUSTOMITEMS

			// A select pass and then a deselect pass over the whole page tree, so the page opens
			// with IsSelected cleared on every item under it.
			SelectAllItems(EditorController.Instance.EditorProject.CurrentReportPage);
			DeselectAllItems(EditorController.Instance.EditorProject.CurrentReportPage);
			return true;

        }

		/// <summary>
		/// Depth first: each child's subtree is handled before the child itself is selected,
		/// through SelectItem at a point 5 px inside its top-left corner. The item passed in is not
		/// selected.
		/// </summary>
		private void SelectAllItems(EditorItem i)
		{
			foreach (EditorItem child in i.Children)
			{
				SelectAllItems(child);
				EditorController.Instance.EditorProject.SelectItem(child.LocationInPixelsX + 5, child.LocationInPixelsY + 5);
			}
		}
		/// <summary>
		/// Same walk as SelectAllItems, clearing IsSelected on every descendant; the item passed in
		/// is left as it is.
		/// </summary>
		private void DeselectAllItems(EditorItem i)
		{
			foreach (EditorItem child in i.Children)
			{
				DeselectAllItems(child);
				child.IsSelected = false;
			}
		}
		/// <summary>
		/// Brightens by adding 150 to each channel and capping at 255, so (100, 50, 200) becomes
		/// (250, 200, 255). The result is always fully opaque.
		/// </summary>
		public Color GetLighterColor(Color original)
		{
			// Color equality also compares whether a colour is a named one, so only Color.Gray
			// itself takes this branch. A numeric (128, 128, 128) goes through the sum and becomes
			// white.
			if (original == Color.Gray)
			{
				return Color.LightGray;
			}
			else
			{
				int r = original.R + 150;
				int g = original.G + 150;
				int b = original.B + 150;
				r = r > 255 ? 255 : r;
				g = g > 255 ? 255 : g;
				b = b > 255 ? 255 : b;
				return Color.FromArgb(r, g, b);
			}
		}
	}
}
