/*
 * Layout commands for the template editor, plus a few form chores: showing the data source dialog,
 * selecting an item from the combo box, clearing the lists and closing the project. The layout
 * handlers right-align, match width, height or size, and space out the items in
 * EditorController.Instance.SelectedItems. Every change they make goes to
 * ActionManager.Instance.EditorItemUpdate with the old and new value, and the viewer is then
 * refreshed and ProjectSaved cleared. The spacing handlers first call FindHorizontalExtremes or
 * FindVerticalExtremes, which fill the shared fields anchorItem and the extreme items.
 * DistributeHorizontally or DistributeVertically then reads those fields and walks outward from
 * the anchor. Positions are worked out in pixels and converted to the AppOptions unit before they
 * are stored in the unit-based properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SoltaLor.PdfTemplateEditor.EditorStuff;
using SoltaLor.PdfTemplateEditor.Common;

namespace SoltaLor.PdfTemplateEditor
{
    public partial class MainForm : SharedNet20.Forms.formBase
    {
        #region right aligments

        /// <summary>
        /// Lines up the right edges of the selected items. A single item that has a parent is
        /// pushed flush to its parent's right edge. Otherwise the first selected item is the
        /// reference and is never moved, and the others are lined up with its right edge, expressed
        /// in the coordinates of their own parent.
        /// </summary>
        private void AlignRight(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            if (this.InPreviewMode) return;

            PointF diff = new PointF(0, 0);
            PointF maxSize = new PointF(0, 0);
            float maxX = 0;
            EditorItem firstItem = null;
            bool isFirst = true;

            // The single-item case works only in units: X = parent width − item width, so a parent
            // 200 wide and an item 50 wide give X 150. A single item without a parent falls
            // through to the loop below, which only records it as the reference and moves nothing.
            if (EditorController.Instance.SelectedItems.Count == 1 && EditorController.Instance.SelectedItems[0].Parent != null)
            {
                float oldLocationX = EditorController.Instance.SelectedItems[0].LocationInUnitsX;

                EditorController.Instance.SelectedItems[0].LocationInUnitsX = EditorController.Instance.SelectedItems[0].Parent.WidthInUnits - EditorController.Instance.SelectedItems[0].WidthInUnits;

                // Every change is registered as a property name with its old and new value, so the
                // old X must be read before the assignment.
                ActionManager.Instance.EditorItemUpdate(
                    EditorController.Instance.SelectedItems[0],
                    "LocationInUnitsX",
                    oldLocationX,
                    EditorController.Instance.SelectedItems[0].LocationInUnitsX);
            }
            else
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    // The first item fixes the target: its relative X and width in pixels, and
                    // maxX, its right edge in absolute pixels, found by adding its parent's
                    // absolute location. maxX is only used for items outside the first item's
                    // scope.
                    if (isFirst)
                    {
                        firstItem = item;
                        diff.X = item.LocationInPixelsX;
                        maxSize.X = item.WidthInPixels;

                        PointF xY = GetAbsoluteLocation(firstItem.Parent);

                        maxX = xY.X + item.LocationInPixelsX + item.WidthInPixels;

                        isFirst = false;
                    }
                    else
                    {
                        // Items in the same alignment scope share the first item's coordinate
                        // space, so its relative right edge diff.X + maxSize.X is used directly: a
                        // first item at X 100 with width 50 puts a 30-wide item at X 120.
                        if (IsInSameAlignmentScope(firstItem, item))
                        {
                            var oldLocationX = item.LocationInUnitsX;

                            // When the item's own parent is also selected, the item is aligned to
                            // that parent's right edge instead of the first item's.
                            if (!item.Parent.IsSelected)
                                item.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(diff.X + maxSize.X - item.WidthInPixels, MeasureUnits.pixel, AppOptions.Instance.Unit);
                            else
                                item.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(item.Parent.WidthInPixels - item.WidthInPixels, MeasureUnits.pixel, AppOptions.Instance.Unit);

                            ActionManager.Instance.EditorItemUpdate(
                                item,
                                "LocationInUnitsX",
                                oldLocationX,
                                item.LocationInUnitsX);
                        }
                        else
                        {
                            // Outside the scope, the absolute right edge is mapped back into the
                            // item's parent as maxX − parent's absolute X − width; for example,
                            // maxX 400, a parent at 250 and width 30 give X 120 within that
                            // parent.
                            var oldLocationX = item.LocationInUnitsX;

                            var parentX = GetAbsoluteLocation(item.Parent).X;

                            float newSizeX = maxX - parentX - item.WidthInPixels;

                            item.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(newSizeX, MeasureUnits.pixel, AppOptions.Instance.Unit);

                            ActionManager.Instance.EditorItemUpdate(
                                item,
                                "LocationInUnitsX",
                                oldLocationX,
                                item.LocationInUnitsX);
                        }
                    }
                }
            }

            // The view is redrawn once after all moves. The project is flagged unsaved once the
            // early returns are passed, even if nothing moved.
            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }

        #endregion
        #region same size

        /// <summary>
        /// Gives the selected non-text items a common width. A single item takes its parent's
        /// width. With several items, the first non-text item in selection order is the reference
        /// and keeps its width. BaseTextItems are skipped entirely, so they neither change nor
        /// become the reference.
        /// </summary>
        private void MatchWidth(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            if (this.InPreviewMode) return;

            PointF diff = new PointF(0, 0);
            bool isFirst = true;

            // With one item the width is copied from the parent in units; a single text item
            // changes nothing, though the view is still refreshed and the project marked unsaved.
            if (EditorController.Instance.SelectedItems.Count == 1)
            {
                EditorItem item = EditorController.Instance.SelectedItems[0];

                float oldWidth = item.WidthInUnits;

                if (!(item is EditorItems.BaseTextItems))
                {
                    item.WidthInUnits = item.Parent.WidthInUnits;

                    ActionManager.Instance.EditorItemUpdate(
                        item,
                        "WidthInUnits",
                        oldWidth,
                        item.WidthInUnits);
                }
            }
            else
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    if (!(item is EditorItems.BaseTextItems))
                    {
                        // isFirst flips only on a non-text item, so a text item at the head of the
                        // selection does not set the reference.
                        if (isFirst)
                        {
                            diff.X = item.WidthInPixels;
                            isFirst = false;
                        }
                        else
                        {
                            var oldWidth = item.WidthInPixels;

                            // Width is assigned in pixels here, so no unit conversion is needed,
                            // and the undo entry is recorded under WidthInPixels.
                            item.WidthInPixels = diff.X;

                            ActionManager.Instance.EditorItemUpdate(
                                item,
                                "WidthInPixels",
                                oldWidth,
                                item.WidthInPixels);
                        }
                    }
                }
            }

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }

        #endregion
        #region same size

        /// <summary>
        /// Same scheme as MatchWidth, applied to height.
        /// </summary>
        private void MatchHeight(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            if (this.InPreviewMode) return;

            PointF diff = new PointF(0, 0);
            bool isFirst = true;

            if (EditorController.Instance.SelectedItems.Count == 1)
            {
                EditorItem item = EditorController.Instance.SelectedItems[0];

                float oldHeight = item.HeightInUnits;

                if (!(item is EditorItems.BaseTextItems))
                {
                    item.HeightInUnits = item.Parent.HeightInUnits;

                    ActionManager.Instance.EditorItemUpdate(
                        item,
                        "HeightInUnits",
                        oldHeight,
                        item.HeightInUnits);
                }
            }
            else
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    if (!(item is EditorItems.BaseTextItems))
                    {
                        if (isFirst)
                        {
                            diff.Y = item.HeightInPixels;
                            isFirst = false;
                        }
                        else
                        {
                            // The reference height is taken in pixels but stored through
                            // HeightInUnits after conversion to the current unit, and the undo
                            // entry is recorded under HeightInUnits.
                            var oldHeight = item.HeightInUnits;

                            item.HeightInUnits = UnitsManager.Instance.ConvertUnit(diff.Y, MeasureUnits.pixel, AppOptions.Instance.Unit);

                            ActionManager.Instance.EditorItemUpdate(
                                item,
                                "HeightInUnits",
                                oldHeight,
                                item.HeightInUnits);
                        }
                    }
                }
            }

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region same size

        /// <summary>
        /// Matches width and height together: one item takes its parent's size, several take the
        /// pixel size of the first non-text item.
        /// </summary>
        private void MatchSize(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            if (this.InPreviewMode) return;

            PointF diff = new PointF(0, 0);
            PointF diffXY = new PointF(0, 0);
            bool isFirst = true;

            if (EditorController.Instance.SelectedItems.Count == 1)
            {
                EditorItem item = EditorController.Instance.SelectedItems[0];

                float oldWidth = item.WidthInUnits;
                float oldHeight = item.HeightInUnits;

                if (!(item is EditorItems.BaseTextItems))
                {
                    item.HeightInUnits = item.Parent.HeightInUnits;
                    item.WidthInUnits = item.Parent.WidthInUnits;

                    // Both properties go into one EditorItemUpdate call, with names, old values
                    // and new values at matching array positions.
                    ActionManager.Instance.EditorItemUpdate(
                        item,
                        new String[] { "WidthInUnits", "HeightInUnits" },
                        new Object[] { oldWidth, oldHeight },
                        new Object[] { item.WidthInUnits, item.HeightInUnits });
                }
            }
            else
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    if (!(item is EditorItems.BaseTextItems))
                    {
                        if (isFirst)
                        {
                            // The reference width and height kept in diffXY are what get applied
                            // to the later items.
                            diff.X = item.LocationInPixelsX;
                            diff.Y = item.LocationInPixelsY;
                            diffXY.X = item.WidthInPixels;
                            diffXY.Y = item.HeightInPixels;
                            isFirst = false;
                        }
                        else
                        {
                            var oldWidth = item.WidthInPixels;

                            item.WidthInPixels = diffXY.X;

                            var oldHeight = item.HeightInPixels;

                            item.HeightInPixels = diffXY.Y;

                            ActionManager.Instance.EditorItemUpdate(
                                item,
                                new String[] { "WidthInPixels", "HeightInPixels" },
                                new Object[] { oldWidth, oldHeight },
                                new Object[] { item.WidthInPixels, item.HeightInPixels });
                        }
                    }
                }
            }

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region setCorners

        /// <summary>
        /// Scans SelectedItems once and fills the shared fields: anchorItem is the first selected
        /// item, leftmostItem and rightmostItem those with the smallest and largest
        /// LocationInPixelsX. Comparisons are strict, so on a tie the earlier item in selection
        /// order wins. With an empty selection all three stay null.
        /// </summary>
        private void FindHorizontalExtremes()
        {
            anchorItem = null;
            leftmostItem = null;
            rightmostItem = null;

            foreach (EditorItem item in EditorController.Instance.SelectedItems)
            {
                if (anchorItem == null)
                {
                    anchorItem = item;
                }

                if (leftmostItem == null)
                {
                    leftmostItem = item;
                }
                else
                {
                    // X values are compared as stored, with no parent offset added, unlike maxX in
                    // AlignRight.
                    if (item.LocationInPixelsX < leftmostItem.LocationInPixelsX)
                    {
                        leftmostItem = item;
                    }
                }

                if (rightmostItem == null)
                {
                    rightmostItem = item;
                }
                else
                {
                    if (item.LocationInPixelsX > rightmostItem.LocationInPixelsX)
                    {
                        rightmostItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Vertical counterpart filling anchorItem, topmostItem and bottommostItem from
        /// LocationInPixelsY, with the same tie and empty-selection behaviour. Both methods reset
        /// anchorItem, so whichever ran last decides it.
        /// </summary>
        private void FindVerticalExtremes()
        {
            anchorItem = null;
            topmostItem = null;
            bottommostItem = null;

            foreach (EditorItem item in EditorController.Instance.SelectedItems)
            {
                if (anchorItem == null)
                {
                    anchorItem = item;
                }

                if (topmostItem == null)
                {
                    topmostItem = item;
                }
                else
                {
                    if (item.LocationInPixelsY < topmostItem.LocationInPixelsY)
                    {
                        topmostItem = item;
                    }
                }

                if (bottommostItem == null)
                {
                    bottommostItem = item;
                }
                else
                {
                    if (item.LocationInPixelsY > bottommostItem.LocationInPixelsY)
                    {
                        bottommostItem = item;
                    }
                }
            }
        }
        #endregion

        #region Horizontal space

        /// <summary>
        /// Spaces the selected items outward from the anchor item, first to the right and then to
        /// the left, each pass moving one item at a time relative to the item just placed. It needs
        /// anchorItem, leftmostItem and rightmostItem set by FindHorizontalExtremes, and at
        /// least one selected item, since anchorItem.Parent is read.
        /// </summary>
        private void DistributeHorizontally(float spacing, float minimumGap, bool useFixedGap)
        {
            // The anchor is never moved. Each item is placed relative to currentItem, which starts
            // at the anchor and then becomes the item just placed. currentStep counts gaps away
            // from the anchor and multiplies spacing in relative mode.
            EditorItem currentItem = anchorItem;
            float currentStep = 1;

            #region right

            // nextItemToTheLeft is not touched by the right pass, so clearing it here leaves it
            // null when the left pass starts.
            nextItemToTheRight = null;
            nextItemToTheLeft = null;

            bool nextItemFound = false;

            float oldLocation;
            float fixedGap = spacing;

            // Each round finds the nearest item right of currentItem and places it. The walk stops
            // once that item is rightmostItem or no item is found.
            while (!nextItemFound)
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    // Only items sharing the anchor's parent take part; the next item is the one
                    // with the smallest X strictly greater than currentItem's X.
                    if (item != anchorItem && item.Parent == anchorItem.Parent)
                    {
                        if (nextItemToTheRight == null)
                        {
                            if (item.LocationInPixelsX > currentItem.LocationInPixelsX)
                            {
                                nextItemToTheRight = item;
                            }
                        }
                        else
                        {
                            if (item.LocationInPixelsX > currentItem.LocationInPixelsX &&
                                item.LocationInPixelsX < nextItemToTheRight.LocationInPixelsX)
                            {
                                nextItemToTheRight = item;
                            }
                        }
                    }
                }

                if (nextItemToTheRight != null)
                {
                    // step starts as the present gap between currentItem's right edge and the next
                    // item's left edge. Fixed mode replaces it with spacing and ignores
                    // minimumGap, so 0 makes the items touch. Relative mode adds spacing ×
                    // currentStep and clamps the result to minimumGap.
                    float step = nextItemToTheRight.LocationInPixelsX - (currentItem.LocationInPixelsX + currentItem.WidthInPixels);

                    if (useFixedGap) step = fixedGap;
                    else
                    {
                        // The multiplier makes up for the shift already applied to currentItem, so
                        // each gap changes by spacing once. A at 0, B at 20 and C at 40, each 10
                        // wide, with spacing 5: B gets step 10+5 and moves to 25; C's gap is then
                        // 5, its step 5+10, and it moves to 50. Both gaps go from 10 to 15.
                        step += spacing * currentStep;

                        if (step < minimumGap) step = minimumGap;
                    }

                    oldLocation = nextItemToTheRight.LocationInUnitsX;

                    // The new X is worked out in pixels and converted to the current unit before
                    // it is stored in LocationInUnitsX.
                    nextItemToTheRight.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(currentItem.LocationInPixelsX + currentItem.WidthInPixels + step, MeasureUnits.pixel, AppOptions.Instance.Unit);

                    ActionManager.Instance.EditorItemUpdate(
                        nextItemToTheRight,
                        "LocationInUnitsX",
                        oldLocation,
                        nextItemToTheRight.LocationInUnitsX);
                }

                // If rightmostItem has a different parent it is never reached, and the walk ends
                // when no item lies further right.
                if (nextItemToTheRight != rightmostItem && nextItemToTheRight != null)
                {
                    currentItem = nextItemToTheRight;
                    nextItemToTheRight = null;
                    currentStep = currentStep + 1;
                }
                else
                {
                    nextItemFound = true;
                }
            }
            #endregion
            #region left

            // The left pass restarts from the anchor, whose position the right pass left
            // unchanged.
            currentItem = anchorItem;
            currentStep = 1;

            nextItemFound = false;

            while (!nextItemFound)
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    if (item != anchorItem && item.Parent == anchorItem.Parent)
                    {
                        if (nextItemToTheLeft == null)
                        {
                            if (item.LocationInPixelsX < currentItem.LocationInPixelsX)
                            {
                                nextItemToTheLeft = item;
                            }
                        }
                        else
                        {
                            // Here the next item is the one with the largest X strictly less than
                            // currentItem's X.
                            if (item.LocationInPixelsX < currentItem.LocationInPixelsX &&
                                item.LocationInPixelsX > nextItemToTheLeft.LocationInPixelsX)
                            {
                                nextItemToTheLeft = item;
                            }
                        }
                    }
                }

                if (nextItemToTheLeft != null)
                {
                    // On this side the gap runs from the neighbour's right edge to currentItem's
                    // left edge. The neighbour's right edge is placed step pixels left of
                    // currentItem, so currentItem at X 100, a neighbour 30 wide and step 25 give X
                    // 45.
                    float step = currentItem.LocationInPixelsX - (nextItemToTheLeft.LocationInPixelsX + nextItemToTheLeft.WidthInPixels);

                    if (useFixedGap) step = fixedGap;
                    else
                    {
                        step += spacing * currentStep;

                        if (step < minimumGap) step = minimumGap;
                    }

                    oldLocation = nextItemToTheLeft.LocationInUnitsX;

                    nextItemToTheLeft.LocationInUnitsX = UnitsManager.Instance.ConvertUnit(currentItem.LocationInPixelsX - (nextItemToTheLeft.WidthInPixels + step), MeasureUnits.pixel, AppOptions.Instance.Unit);

                    ActionManager.Instance.EditorItemUpdate(
                        nextItemToTheLeft,
                        "LocationInUnitsX",
                        oldLocation,
                        nextItemToTheLeft.LocationInUnitsX);
                }

                if (nextItemToTheLeft != leftmostItem && nextItemToTheLeft != null)
                {
                    currentItem = nextItemToTheLeft;
                    nextItemToTheLeft = null;
                    currentStep = currentStep + 1;
                }
                else
                {
                    nextItemFound = true;
                }
            }
            #endregion
        }

        #endregion
        #region vertical space

        /// <summary>
        /// Same scheme as DistributeHorizontally, but along Y, walking down from the anchor and
        /// then up. It needs anchorItem, topmostItem and bottommostItem set by
        /// FindVerticalExtremes.
        /// </summary>
        private void DistributeVertically(float spacing, float minimumGap, bool useFixedGap)
        {
            // Follows DistributeHorizontally with Y and heights; the downward pass runs first,
            // then the upward pass from the anchor.
            EditorItem currentItem = anchorItem;

            float currentStep = 1;

            #region to bottom

            nextItemAbove = null;
            nextItemBelow = null;

            bool nextItemFound = false;

            float oldLocationTop;

            // diff2 holds the fixed gap for the downward pass; the upward pass reads spacing
            // directly, which has the same value.
            float diff2 = spacing;

            while (!nextItemFound)
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    // Unlike the horizontal version, this filter does not exclude the anchor by
                    // identity; the anchor is left out only when the strict Y comparisons against
                    // currentItem reject it.
                    if (item.Parent == anchorItem.Parent)
                    {
                        if (nextItemBelow == null)
                        {
                            if (item.LocationInPixelsY > currentItem.LocationInPixelsY)
                            {
                                nextItemBelow = item;
                            }
                        }
                        else
                        {
                            if (item.LocationInPixelsY > currentItem.LocationInPixelsY &&
                                item.LocationInPixelsY < nextItemBelow.LocationInPixelsY)
                            {
                                nextItemBelow = item;
                            }
                        }
                    }
                }

                if (nextItemBelow != null)
                {
                    // In relative mode with spacing −5, a gap of 12 becomes 12 − 5 = 7 for the
                    // first neighbour. A result under minimumGap is raised to it, so with the 1
                    // the callers pass, each placed item stays at least a pixel below currentItem.
                    float step = nextItemBelow.LocationInPixelsY - (currentItem.LocationInPixelsY + currentItem.HeightInPixels);

                    if (useFixedGap) step = diff2;
                    else
                    {
                        step += spacing * currentStep;

                        if (step < minimumGap) step = minimumGap;
                    }

                    oldLocationTop = nextItemBelow.LocationInUnitsY;
                    // The neighbour's top is set step pixels under currentItem's bottom edge and
                    // stored through LocationInUnitsY.
                    nextItemBelow.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(currentItem.LocationInPixelsY + currentItem.HeightInPixels + step, MeasureUnits.pixel, AppOptions.Instance.Unit);
                    ActionManager.Instance.EditorItemUpdate(
                        nextItemBelow,
                        "LocationInUnitsY",
                        oldLocationTop,
                        nextItemBelow.LocationInUnitsY);
                }

                // The walk stops at bottommostItem, or when nothing lies lower among items sharing
                // the anchor's parent.
                if (nextItemBelow != bottommostItem && nextItemBelow != null)
                {
                    currentItem = nextItemBelow;
                    nextItemBelow = null;
                    currentStep = currentStep + 1;
                }
                else
                {
                    nextItemFound = true;
                }
            }
            #endregion
            #region to top

            // nextItemAbove is still null from the reset above, since the downward pass never sets
            // it.
            currentItem = anchorItem;

            currentStep = 1;

            nextItemFound = false;

            while (!nextItemFound)
            {
                foreach (EditorItem item in EditorController.Instance.SelectedItems)
                {
                    if (item.Parent == anchorItem.Parent)
                    {
                        if (nextItemAbove == null)
                        {
                            if (item.LocationInPixelsY < currentItem.LocationInPixelsY)
                            {
                                nextItemAbove = item;
                            }
                        }
                        else
                        {
                            if (item.LocationInPixelsY < currentItem.LocationInPixelsY &&
                                item.LocationInPixelsY > nextItemAbove.LocationInPixelsY)
                            {
                                nextItemAbove = item;
                            }
                        }
                    }
                }

                if (nextItemAbove != null)
                {
                    float step = currentItem.LocationInPixelsY - (nextItemAbove.LocationInPixelsY + nextItemAbove.HeightInPixels);

                    if (useFixedGap) step = spacing;
                    else
                    {
                        step += spacing * currentStep;

                        if (step < minimumGap) step = minimumGap;
                    }

                    oldLocationTop = nextItemAbove.LocationInUnitsY;
                    // Top = currentItem's top − (neighbour height + step): currentItem at Y 200, a
                    // neighbour 40 high and step 25 give Y 135.
                    nextItemAbove.LocationInUnitsY = UnitsManager.Instance.ConvertUnit(currentItem.LocationInPixelsY - (nextItemAbove.HeightInPixels + step), MeasureUnits.pixel, AppOptions.Instance.Unit);
                    ActionManager.Instance.EditorItemUpdate(
                        nextItemAbove,
                        "LocationInUnitsY",
                        oldLocationTop,
                        nextItemAbove.LocationInUnitsY);
                }

                if (nextItemAbove != topmostItem && nextItemAbove != null)
                {
                    currentItem = nextItemAbove;
                    nextItemAbove = null;
                    currentStep = currentStep + 1;
                }
                else
                {
                    nextItemFound = true;
                }
            }
            #endregion

        }

        #endregion
        #region horizontal gap

        /// <summary>
        /// Sets each gap around the anchor to a fixed 25 pixels, whatever the gaps were before. The
        /// extremes must be found first because DistributeHorizontally reads the fields
        /// FindHorizontalExtremes sets.
        /// </summary>
        private void SetHorizontalGap(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindHorizontalExtremes();

            this.DistributeHorizontally(25f, 1, true);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region remove horizontal gaps

        /// <summary>
        /// Fixed mode with spacing 0 places each item flush against the edge of the item placed
        /// before it.
        /// </summary>
        private void RemoveHorizontalGaps(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindHorizontalExtremes();

            this.DistributeHorizontally(0, 1, true);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region middle space

        /// <summary>
        /// Relative mode: each gap walked from the anchor grows by 5 pixels.
        /// </summary>
        private void IncreaseHorizontalSpacing(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindHorizontalExtremes();

            this.DistributeHorizontally(5, 1, false);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region minus middle space

        /// <summary>
        /// Each gap shrinks by 5 pixels, but not below the 1-pixel minimumGap.
        /// </summary>
        private void DecreaseHorizontalSpacing(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindHorizontalExtremes();

            this.DistributeHorizontally(-5, 1, false);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region vertical gap

        /// <summary>
        /// Vertical counterpart of SetHorizontalGap with a fixed 25-pixel gap.
        /// </summary>
        private void SetVerticalGap(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindVerticalExtremes();

            this.DistributeVertically(25, 1, true);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region remove vertical gaps

        /// <summary>
        /// Stacks the items edge to edge vertically with fixed spacing 0.
        /// </summary>
        private void RemoveVerticalGaps(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindVerticalExtremes();

            this.DistributeVertically(0, 1, true);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion

        #region middle space

        /// <summary>
        /// Each vertical gap walked from the anchor grows by 5 pixels.
        /// </summary>
        private void IncreaseVerticalSpacing(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindVerticalExtremes();

            this.DistributeVertically(5, 1, false);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion
        #region minus middle space

        /// <summary>
        /// Each vertical gap shrinks by 5 pixels, clamped at the 1-pixel minimum.
        /// </summary>
        private void DecreaseVerticalSpacing(object sender, EventArgs e)
        {
            if (EditorController.Instance.EditorProject == null) return;

            this.FindVerticalExtremes();

            this.DistributeVertically(-5, 1, false);

            EditorController.Instance.EditorViewer.RefreshView();

            EditorController.Instance.ProjectSaved = false;
        }
        #endregion

        /// <summary>
        /// Shows the data stream dialog modally; with no open project an error box is shown
        /// instead. The using declaration disposes the form when the method returns, after
        /// ShowDialog has closed.
        /// </summary>
        private void ShowDataStreamForm(object sender, EventArgs e)
        {
            if (InPreviewMode) return;

            if (EditorController.Instance.EditorProject == null)
            {
                MessageBox.Show("There is no opened project!", "Data source", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using Forms.DataStreamForm dataStreamForm = new SoltaLor.PdfTemplateEditor.Forms.DataStreamForm();
            dataStreamForm.ShowDialog();
        }

        /// <summary>
        /// Combo entries are EditorItemComboItem wrappers, and the wrapped editor item is handed to
        /// the controller to select; an empty combo selection does nothing.
        /// </summary>
        private void OnItemComboSelected(object sender, EventArgs e)
        {
            if (editorItemComboBox.SelectedItem != null)
            {
                EditorController.Instance.SelectItem(((EditorItemComboItem)editorItemComboBox.SelectedItem).Item);
            }
        }

        /// <summary>
        /// Empties the item tree, the item combo box, the comboItems list and the property grid.
        /// The combo's DataSource is set to null before comboItems is cleared.
        /// </summary>
        public void clearAllLists()
        {
            itemTree.Nodes.Clear();

            editorItemComboBox.DataSource = null;

            comboItems.Clear();

            propertyGrid.SelectedObject = null;
        }

        #region close

        /// <summary>
        /// Does nothing in preview mode or with no project open; otherwise asks the controller to
        /// close the project, passing true.
        /// </summary>
        private void OnCloseProjectClick(object sender, EventArgs e)
        {
            if (this.InPreviewMode) return;

            if (EditorController.Instance.EditorProject == null) return;

            EditorController.Instance.CloseProject(true);
        }
        #endregion
    }
}
