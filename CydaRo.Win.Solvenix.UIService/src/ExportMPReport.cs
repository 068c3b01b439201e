/*
 * Builds a printable report with a picture in the header band and a pivot table in the detail
 * band. The pivot puts ExpName values across the columns and ExpDate as dates down the rows, and
 * fills the cells with Value to four decimals. All totals and headers are hidden. The header band
 * is 480 units high, the same height as the picture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.PivotGrid.Printing;
using DevExpress.XtraPivotGrid;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraExport;
using DevExpress.Export;
using DevExpress.XtraReports.UI.PivotGrid;

namespace CydaRo.Win.Solvenix.UIService
{
    public class ExportMPReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRPivotGrid grid;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField sExpName;
        /// <summary>
        /// Public picture box; ZoomImage scales any assigned image to fit 640x480 without
        /// distorting it.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox pic;

        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField sExpDate;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField sValue;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private System.ComponentModel.IContainer components = null;

        public ExportMPReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container only when it is non-null, then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket all property setup so the report applies it as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.grid = new DevExpress.XtraReports.UI.XRPivotGrid();
            this.sExpName = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.sExpDate = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.sValue = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.pic = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.grid});
            this.Detail.HeightF = 164.1666F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // grid
            // 
            this.grid.Fields.AddRange(new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField[] {
            this.sExpName,
            this.sExpDate,
            this.sValue});
            this.grid.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.grid.Name = "grid";
            this.grid.OptionsPrint.FilterSeparatorBarPadding = 3;
            this.grid.OptionsView.ShowColumnGrandTotalHeader = false;
            this.grid.OptionsView.ShowColumnGrandTotals = false;
            this.grid.OptionsView.ShowColumnHeaders = false;
            this.grid.OptionsView.ShowColumnTotals = false;
            this.grid.OptionsView.ShowDataHeaders = false;
            this.grid.OptionsView.ShowFilterHeaders = false;
            this.grid.OptionsView.ShowFilterSeparatorBar = false;
            this.grid.OptionsView.ShowRowGrandTotalHeader = false;
            this.grid.OptionsView.ShowRowGrandTotals = false;
            this.grid.OptionsView.ShowRowTotals = false;
            this.grid.SizeF = new System.Drawing.SizeF(650F, 164.1666F);
            // 
            // sExpName
            // 
            this.sExpName.Appearance.FieldHeader.WordWrap = true;
            this.sExpName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.sExpName.AreaIndex = 0;
            this.sExpName.Caption = "指标名称";
            this.sExpName.CellFormat.FormatString = "yyyy-MM-dd";
            this.sExpName.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sExpName.ColumnValueLineCount = 6;
            this.sExpName.FieldName = "ExpName";
            this.sExpName.Name = "sExpName";
            this.sExpName.Width = 300;
            // 
            // sExpDate
            // 
            this.sExpDate.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.sExpDate.AreaIndex = 0;
            this.sExpDate.Caption = "日期";
            this.sExpDate.FieldName = "ExpDate";
            this.sExpDate.Name = "sExpDate";
            this.sExpDate.UseNativeFormat = DevExpress.Utils.DefaultBoolean.False;
            this.sExpDate.ValueFormat.FormatString = "yyyy-MM-dd";
            this.sExpDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // sValue
            // 
            this.sValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.sValue.AreaIndex = 0;
            this.sValue.Caption = "指标数据";
            this.sValue.CellFormat.FormatString = "n4";
            this.sValue.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sValue.FieldName = "Value";
            this.sValue.Name = "sValue";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 81.66669F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pic
            // 
            this.pic.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pic.Name = "pic";
            this.pic.SizeF = new System.Drawing.SizeF(640F, 480F);
            this.pic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pic});
            this.ReportHeader.HeightF = 480F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ExportMPReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 82, 100);
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
