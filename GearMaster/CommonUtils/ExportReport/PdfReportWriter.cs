/*
 * Draws a report top to bottom on A4 pages, tracking a vertical cursor _y measured in points from
 * the page top. Every drawing call first asks Ensure for the height it needs and gets a fresh page
 * when that height would cross the bottom margin. NewPage disposes the previous page's XGraphics,
 * adds the page, prints the running header with its page number and puts the cursor back at the
 * top margin. The constructor registers the font resolver before making its three fonts. Save ends
 * drawing on the last page and writes the file.
 */
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CommonUtils.ExportReport
{
    // A4 pages of titled tables and deviation charts; starts a new page when one is full.
    internal class PdfReportWriter
    {
        /// <summary>
        /// Margin in points on every side. The page header sits inside the top margin, 12 pt above
        /// where content starts.
        /// </summary>
        private const double Margin = 40;
        private const double RowHeight = 14;

        private readonly PdfDocument _document = new PdfDocument();
        private readonly string _pageHeader;
        private readonly XFont _font;
        private readonly XFont _bold;
        private readonly XFont _title;
        private PdfPage _page;
        private XGraphics _graphics;
        /// <summary>
        /// Top of the next free space on the current page.
        /// </summary>
        private double _y;

        public PdfReportWriter(string pageHeader)
        {
            ReportFontResolver.Register();
            _pageHeader = pageHeader;
            _font = new XFont(ReportFontResolver.FamilyName, 8);
            _bold = new XFont(ReportFontResolver.FamilyName, 8, XFontStyleEx.Bold);
            _title = new XFont(ReportFontResolver.FamilyName, 13, XFontStyleEx.Bold);
            _document.Info.Title = pageHeader;
            NewPage();
        }

        private double Width
        {
            get { return _page.Width.Point - 2 * Margin; }
        }

        public void NewPage()
        {
            // Only one XGraphics is kept, so the previous page's one is disposed before switching.
            _graphics?.Dispose();
            _page = _document.AddPage();
            _page.Size = PageSize.A4;
            _graphics = XGraphics.FromPdfPage(_page);
            // PageCount already includes the page just added, so the first page reads "page 1".
            _graphics.DrawString(_pageHeader + "   page " + _document.PageCount, _font, XBrushes.Gray, Margin, Margin - 12);
            _y = Margin;
        }

        // A section title; a section after the first block of a page starts a new page.
        public void Section(string text, bool newPage)
        {
            // _y above Margin means something is already on this page. A section asked to start a
            // page does so only then, so no blank page appears.
            if (newPage && _y > Margin)
            {
                NewPage();
            }
            // Reserves 40 pt so a title is not drawn in the last few points of a page. The title
            // itself then takes 28 pt (6 + 22).
            Ensure(40);
            _y += 6;
            _graphics.DrawString(text, _title, XBrushes.Black, Margin, _y + 12);
            _y += 22;
        }

        public void Line(string text)
        {
            Ensure(RowHeight);
            _graphics.DrawString(text, _font, XBrushes.Black, Margin, _y + 10);
            _y += RowHeight;
        }

        // One table row; widths are fractions of the page width. Red marks a row out of tolerance.
        public void Row(IList<string> cells, double[] widths, bool header, bool red = false)
        {
            Ensure(RowHeight);
            double x = Margin;
            if (header)
            {
                _graphics.DrawRectangle(XBrushes.LightGray, Margin, _y, Width, RowHeight);
            }
            for (int i = 0; i < cells.Count; i++)
            {
                _graphics.DrawString(cells[i] ?? "", header ? _bold : _font, red ? XBrushes.Red : XBrushes.Black, x + 2, _y + 10);
                // Each cell starts where the previous fractions end: with widths 0.3 and 0.1, the
                // third cell starts 0.4 × Width past the margin. widths needs at least as many
                // entries as there are cells.
                x += widths[i] * Width;
            }
            _graphics.DrawLine(XPens.LightGray, Margin, _y + RowHeight, Margin + Width, _y + RowHeight);
            _y += RowHeight;
        }

        // Deviation traces, two per row: deviation (scaled by factor) over the evaluation position.
        public void Charts(IList<FlankEvaluationData> traces, double factor, double minimum, string unit, string axis, Func<FlankEvaluationData, string> caption)
        {
            const double height = 110;
            // Two charts sit side by side with a 20 pt gap between them.
            double width = (Width - 20) / 2;
            for (int i = 0; i < traces.Count; i++)
            {
                if (i % 2 == 0)
                {
                    // Space is checked only for the left chart, so both charts of a pair land on
                    // the same page.
                    Ensure(height + 30);
                }
                double left = Margin + (i % 2) * (width + 20);
                Chart(traces[i], factor, minimum, unit, axis, caption(traces[i]), left, _y, width, height);
                // The cursor moves after the right chart, or after a lone last chart.
                if (i % 2 == 1 || i == traces.Count - 1)
                {
                    _y += height + 30;
                }
            }
        }

        private void Chart(FlankEvaluationData trace, double factor, double minimum, string unit, string axis, string caption, double left, double top, double width, double height)
        {
            _graphics.DrawString(trace.FeatureName + "  " + caption, _bold, XBrushes.Black, left, top + 9);
            double boxTop = top + 14;
            _graphics.DrawRectangle(XPens.Gray, left, boxTop, width, height);
            double middle = boxTop + height / 2;
            _graphics.DrawLine(XPens.LightGray, left, middle, left + width, middle);
            // A line needs two points; with fewer, only the box and the zero line are drawn.
            if (trace.Deviations.Count < 2)
            {
                _graphics.DrawString("no measured points", _font, XBrushes.Gray, left + 6, middle - 4);
                return;
            }
            double first = trace.Positions.First();
            // The 1e-9 floor avoids dividing by zero when every position is the same.
            double span = Math.Max(trace.Positions.Last() - first, 1e-9);
            // Symmetric scale around zero, at least +-minimum (in the shown unit).
            double range = Math.Max(trace.Deviations.Max(x => Math.Abs(x * factor)), minimum) * 1.1;
            // x runs linearly from the first to the last position, and y goes up for a positive
            // deviation. Example: a largest deviation of 8 µm with minimum 5 gives range 8.8, so
            // an 8 µm point sits 8 / 8.8 × 55 ≈ 50 pt above the middle. Zip stops at the shorter
            // list.
            XPoint[] points = trace.Positions.Zip(trace.Deviations, (p, d) =>
                new XPoint(left + (p - first) / span * width, middle - d * factor / range * height / 2)).ToArray();
            _graphics.DrawLines(new XPen(XColors.Blue, 0.8), points);
            // The label format follows the minimum: below 1 (inch) it keeps up to five decimals,
            // otherwise (µm) one.
            _graphics.DrawString("+" + range.ToString(minimum < 1 ? "0.#####" : "0.#", CultureInfo.InvariantCulture) + " " + unit, _font, XBrushes.Gray, left + 3, boxTop + 9);
            _graphics.DrawString(axis + " " + first.ToString("0.###", CultureInfo.InvariantCulture) + " .. " + trace.Positions.Last().ToString("0.###", CultureInfo.InvariantCulture), _font, XBrushes.Gray, left + 3, boxTop + height - 3);
        }

        public void Save(string path)
        {
            // Disposing the graphics finishes drawing on the last page before the document is
            // written.
            _graphics?.Dispose();
            _graphics = null;
            _document.Save(path);
        }

        private void Ensure(double space)
        {
            // Starts a new page when the requested height would reach past the bottom margin.
            if (_y + space > _page.Height.Point - Margin)
            {
                NewPage();
            }
        }
    }
}
