/*
 * Turns an Excel workbook into a PDF. ConvertExcelAsMemoryStream hands Layout to
 * PdfFlowWriter.Convert along with the 1-based page list. Layout opens the workbook with NPOI and,
 * for each visible sheet with content, adds a page break, the sheet name as a 14-point heading and
 * a 9-point table. Grid trims each sheet to the rectangle between its outermost non-blank cells,
 * so a table starts at the first used row and column rather than at A1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Geeky_PdfClass
{
    /// <summary>
    /// Excel（.xls/.xlsx）转 PDF
    /// </summary>
    public static class ExcelToPdfToos
    {
        /// <summary>
        /// 每个工作表的已用单元格排成表格，各表另起一页；pages 为 1 起的页码
        /// </summary>
        public static DocErr ConvertExcelAsMemoryStream(string xls, string outPdf, int[] pages)
        {
            return PdfFlowWriter.Convert(xls, outPdf, pages, Layout);
        }

        internal static PdfFlowWriter Layout(string file)
        {
            var writer = new PdfFlowWriter();
            // The finished writer goes back to the caller, who then owns it. On any failure it is
            // disposed here before the exception is rethrown, so a half-built writer is not left
            // open.
            try
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    IWorkbook book = WorkbookFactory.Create(stream);
                    var formatter = new DataFormatter();
                    IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
                    for (int s = 0; s < book.NumberOfSheets; s++)
                    {
                        // Hidden sheets, and sheets whose grid is empty, get no page break,
                        // heading or table.
                        if (book.IsSheetHidden(s))
                            continue;
                        List<string[]> grid = Grid(book.GetSheetAt(s), formatter, evaluator);
                        if (grid.Count == 0)
                            continue;
                        writer.PageBreak();
                        writer.Heading(book.GetSheetName(s), 14);
                        writer.Table(grid, 9);
                    }
                    book.Close();
                }
                return writer;
            }
            catch
            {
                writer.Dispose();
                throw;
            }
        }

        /// <summary>
        /// 从第一个到最后一个非空单元格的矩形
        /// </summary>
        private static List<string[]> Grid(ISheet sheet, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            var cells = new Dictionary<(int, int), string>();
            int top = int.MaxValue, left = int.MaxValue, bottom = -1, right = -1;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                    continue;
                foreach (ICell cell in row.Cells)
                {
                    string text;
                    try
                    {
                        // Passing the evaluator makes formula cells show their computed value. If
                        // formatting throws, the cell's own ToString text is used instead.
                        text = formatter.FormatCellValue(cell, evaluator);
                    }
                    catch (Exception)
                    {
                        text = cell.ToString();
                    }
                    // Blank and whitespace-only cells are skipped so they do not widen the
                    // rectangle.
                    if (string.IsNullOrWhiteSpace(text))
                        continue;
                    cells[(r, cell.ColumnIndex)] = text;
                    top = Math.Min(top, r);
                    bottom = Math.Max(bottom, r);
                    left = Math.Min(left, cell.ColumnIndex);
                    right = Math.Max(right, cell.ColumnIndex);
                }
            }
            var grid = new List<string[]>();
            // For a sheet with no text, top stays int.MaxValue and bottom stays -1, so no rows are
            // built and the list is empty. Example: text only in B2 and D4 gives rows 1..3 and
            // columns 1..3, a 3×3 grid with B2 at [0][0], D4 at [2][2] and null elsewhere.
            for (int r = top; r <= bottom; r++)
            {
                var line = new string[right - left + 1];
                for (int c = left; c <= right; c++)
                    cells.TryGetValue((r, c), out line[c - left]);
                grid.Add(line);
            }
            return grid;
        }
    }
}
