/*
 * Builds an ExcelExp exporter, fills it with export entities, titles, a pivot grid and its row and
 * column fields, adds an image, and then runs Export. One overload works on a file path and opens,
 * saves and disposes the exporter itself. The other two write into a worksheet the caller
 * supplies, and one of them also sets a start position.
 */
using System;
using System.Collections.Generic;
using CydaRo.Win.Solvenix.DataService.Model;
using DevExpress.XtraPivotGrid;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;

namespace CydaRo.Win.Solvenix.UIService
{
    public class ExcelHelper
    {
        public PivotGridControl Grid { get; set; }

        public PivotGridField RowField { get; set; }

        public PivotGridField ColumnField { get; set; }


        /// <summary>
        /// 导出Excel文档
        /// </summary>
        public static void Export(List<ExpEntity> exps, List<string> titles,
            String file, PivotGridControl Grid,
            PivotGridField RowField, PivotGridField ColumnField, string imgFile)
        {
            ExcelExp exp = new ExcelExp();
            exp.ExpList = exps;
            exp.Titles = titles;
            exp.Grid = Grid;
            exp.RowField = RowField;
            exp.ColumnField = ColumnField;
            // The file is opened before the image and data are written, and it is saved to the
            // same path after Export returns.
            exp.Open(file);
            exp.AddImage(imgFile);
            exp.Export();

            exp.SaveFile(file);
            // Only this overload disposes the exporter, and the worksheet overloads leave the
            // sheet to the caller.
            exp.Dispose();
        }


        /// <summary>
        /// 导出Excel文档
        /// </summary>
        public static void Export(List<ExpEntity> exps, List<string> titles,
            Object sheet, PivotGridControl Grid,
            PivotGridField RowField, PivotGridField ColumnField, string imgFile)
        {
            // The sheet is cast with as, so any object that is not a Worksheet reaches ExcelExp as
            // null.
            ExcelExp exp = new ExcelExp(sheet as Worksheet);
            exp.ExpList = exps;
            exp.Titles = titles;
            exp.Grid = Grid;
            exp.RowField = RowField;
            exp.ColumnField = ColumnField;
            exp.AddImage(imgFile);
            exp.Export();
        }


        public static void Export(List<ExpEntity> exps, List<string> titles,
           int position, Object sheet, PivotGridControl Grid,
           PivotGridField RowField, PivotGridField ColumnField, string imgFile)
        {
            ExcelExp exp = new ExcelExp(sheet as Worksheet);
            exp.ExpList = exps;
            exp.Titles = titles;
            // Only this overload sets StartPosition, and the others keep whatever ExcelExp starts
            // with.
            exp.StartPosition = position; 
            exp.Grid = Grid;
            exp.RowField = RowField;
            exp.ColumnField = ColumnField;
            exp.AddImage(imgFile);
            exp.Export();
        }
    }
}
