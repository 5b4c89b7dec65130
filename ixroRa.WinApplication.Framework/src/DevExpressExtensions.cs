/*
 * Extension helpers for DevExpress grids: row numbering by display position, selection checks and
 * collection (also across master-detail child views), custom painting of an expand box and a
 * centred image in cells, and Ctrl+C / Ctrl+G key handling. The relation-based selection method
 * reuses the single-view one for each detail view it finds.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    public static class DevExpressExtensions
    {
        public static String DravodorExtension_Lp(this CustomColumnDisplayTextEventArgs e)
        {
            // Maps the data-source index to the current row handle, so the number follows the
            // grid's present order; row handle 0 displays "1". If the index has no valid handle,
            // the text is empty.
            int handle = e.Column.View.GetRowHandle(e.ListSourceRowIndex);
            if (!e.Column.View.IsValidRowHandle(handle))
            {
                return String.Empty;
            }
            else
            {
                return Convert.ToString(handle + 1);
            }
        }

        public static Boolean DravodorExtension_IsSelected(this ColumnView view, Int32 dataSourceIndex)
        {
            var rowHandle = view.GetRowHandle(dataSourceIndex);
            if (!view.IsValidRowHandle(rowHandle))
            {
                return false;
            }
            else
            {
                return view.IsRowSelected(rowHandle);
            }
        }

        public static IEnumerable<T> DravodorExtension_GetSelectedRows<T>(this ColumnView view) where T : class
        {
            int[] selectedRowsHandles = view.GetSelectedRows();
            // Negative handles (group rows) are skipped, so only data rows are cast to T. A row of
            // another type throws InvalidCastException because of the direct cast.
            foreach (var rowHandle in selectedRowsHandles)
                if (rowHandle >= 0)
                    yield return (T)view.GetRow(rowHandle);
        }

        public static IEnumerable<T> DravodorExtension_GetSelectedRows<T>(this GridView view, Int32 relationIndex) where T : class
        {
            // The loop index is used as a data row handle. Rows for which GetDetailView returns
            // null are skipped, so only selections in existing detail views are returned.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                var detailView = (ColumnView)view.GetDetailView(i, relationIndex);
                if (detailView != null)
                {
                    foreach (var row in detailView.DravodorExtension_GetSelectedRows<T>())
                    {
                        yield return row;
                    }
                }
            }
        }

        public static void DravodorExtension_DrawDetailButton(this GridView view, RowCellCustomDrawEventArgs e)
        {
            // The background fill is moved 14 px left and made 15 px wider, so the area left of
            // the cell where the box is drawn gets the cell's back colour.
            Rectangle rect = e.Bounds; rect.X -= 14; rect.Width += 15;
            e.Cache.Paint.FillRectangle(e.Graphics, e.Appearance.GetBackBrush(e.Cache), rect);
            Pen p = e.Cache.GetPen(view.CanExpandMasterRow(e.RowHandle) ? Color.Black : Color.Silver);
            // Example: with bounds Left=100, Top=20, Height=20, the 8x8 box sits at x=87, y=26,
            // which centres it vertically just left of the cell.
            int x = e.Bounds.Left - 13, y = e.Bounds.Top + e.Bounds.Height / 2 - 4;
            e.Cache.Paint.FillRectangle(e.Graphics, e.Cache.GetSolidBrush(Color.White), x, y, 8, 8);
            e.Graphics.DrawRectangle(p, x, y, 8, 8);
            e.Graphics.DrawLine(p, x + 2, y + 4, x + 6, y + 4);
            // The horizontal stroke is always a minus. The vertical stroke, added only when no
            // detail view is visible, turns it into a plus. The pen is black if the row can expand
            // and silver otherwise.
            if (view.GetVisibleDetailView(e.RowHandle) == null)
                e.Graphics.DrawLine(p, x + 4, y + 2, x + 4, y + 6);
        }

        public static void DravodorExtension_DrawImage(this GridView view, RowCellCustomDrawEventArgs e, ImageList imgList, Int32 imageIndex = 0)
        {
            // Centres the image: for a 40x20 cell at (0,0) and a 16x16 image, it is drawn at
            // (12,2). Cells of zero or negative width are not drawn.
            if (e.Bounds.Width > 0)
                imgList.Draw(e.Graphics,
                    e.Bounds.Left + e.Bounds.Width / 2 - imgList.ImageSize.Width / 2,
                    e.Bounds.Top + e.Bounds.Height / 2 - imgList.ImageSize.Height / 2, imageIndex);
        }

        public static void DravodorExtension_KeyDown(this GridControl control)
        {
            // Each call adds another handler, so calling it twice on one control runs each
            // shortcut twice.
            control.KeyDown += (sender, e) =>
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.C:
                            {
                                // Only non-blank display text of the focused cell is copied. The
                                // key is marked handled even when nothing is copied, so the grid
                                // does not process Ctrl+C itself.
                                if ((sender as GridControl).FocusedView is ColumnView view && view.DataRowCount > 0)
                                {
                                    var value = view.GetFocusedDisplayText();
                                    if (!String.IsNullOrWhiteSpace(value))
                                        Clipboard.SetText(value);
                                }
                                e.Handled = true;
                                break;
                            }

                        case Keys.G:
                            {
                                // Ctrl+G passes the focused view to Form_EksportZGrida.Otworz only
                                // when that view has data rows.
                                if ((sender as GridControl).FocusedView is ColumnView view && view.DataRowCount > 0)
                                {
                                    Form_EksportZGrida.Otworz(view);
                                }

                                e.Handled = true;
                                break;
                            }
                    }
                }
            };
        }
    }
}
