using System.Runtime.CompilerServices;

namespace cspJinryoYsDataConv
{
    partial class frmHistoryConv
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.FlatFocusIndicatorRenderer flatFocusIndicatorRenderer1 = new FarPoint.Win.Spread.FlatFocusIndicatorRenderer();
            FarPoint.Win.Spread.FlatScrollBarRenderer flatScrollBarRenderer1 = new FarPoint.Win.Spread.FlatScrollBarRenderer();
            FarPoint.Win.Spread.FlatScrollBarRenderer flatScrollBarRenderer2 = new FarPoint.Win.Spread.FlatScrollBarRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoryConv));
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            this._PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            this._cmbSaup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSelect = new DevComponents.DotNetBar.ButtonX();
            this._dtiEymd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this._dtiSymd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnConv = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this._Bar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this._bgWorker = new System.ComponentModel.BackgroundWorker();
            this.spr = new FarPoint.Win.Spread.FpSpread();
            this._spr_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this._PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dtiEymd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtiSymd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spr_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // _PanelEx1
            // 
            this._PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this._PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._PanelEx1.Controls.Add(this._cmbSaup);
            this._PanelEx1.Controls.Add(this._btnSelect);
            this._PanelEx1.Controls.Add(this._dtiEymd);
            this._PanelEx1.Controls.Add(this._dtiSymd);
            this._PanelEx1.Controls.Add(this._btnConv);
            this._PanelEx1.Controls.Add(this._btnExit);
            this._PanelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this._PanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this._PanelEx1.Location = new System.Drawing.Point(0, 0);
            this._PanelEx1.Name = "PanelEx1";
            this._PanelEx1.Size = new System.Drawing.Size(810, 39);
            // 
            // 
            // 
            this._PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._PanelEx1.Style.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Bold);
            this._PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._PanelEx1.Style.GradientAngle = 90;
            this._PanelEx1.Style.MarginLeft = 5;
            this._PanelEx1.TabIndex = 120;
            this._PanelEx1.Text = "약수가 정보 Update";
            // 
            // _cmbSaup
            // 
            this._cmbSaup.DisplayMember = "Text";
            this._cmbSaup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._cmbSaup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbSaup.FormattingEnabled = true;
            this._cmbSaup.ItemHeight = 16;
            this._cmbSaup.Location = new System.Drawing.Point(203, 8);
            this._cmbSaup.Name = "cmbSaup";
            this._cmbSaup.Size = new System.Drawing.Size(97, 22);
            this._cmbSaup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._cmbSaup.TabIndex = 5;
            // 
            // _btnSelect
            // 
            this._btnSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btnSelect.Location = new System.Drawing.Point(578, 3);
            this._btnSelect.Name = "btnSelect";
            this._btnSelect.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this._btnSelect.Size = new System.Drawing.Size(75, 33);
            this._btnSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnSelect.TabIndex = 4;
            this._btnSelect.Text = "조회";
            // 
            // _dtiEymd
            // 
            this._dtiEymd.AllowEmptyState = false;
            // 
            // 
            // 
            this._dtiEymd.BackgroundStyle.Class = "DateTimeInputBackground";
            this._dtiEymd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this._dtiEymd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this._dtiEymd.ButtonDropDown.Visible = true;
            this._dtiEymd.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._dtiEymd.IsPopupCalendarOpen = false;
            this._dtiEymd.Location = new System.Drawing.Point(442, 8);
            // 
            // 
            // 
            this._dtiEymd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._dtiEymd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this._dtiEymd.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this._dtiEymd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._dtiEymd.MonthCalendar.DisplayMonth = new System.DateTime(2019, 3, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this._dtiEymd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._dtiEymd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this._dtiEymd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._dtiEymd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._dtiEymd.MonthCalendar.TodayButtonVisible = true;
            this._dtiEymd.Name = "dtiEymd";
            this._dtiEymd.Size = new System.Drawing.Size(130, 21);
            this._dtiEymd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._dtiEymd.TabIndex = 3;
            // 
            // _dtiSymd
            // 
            this._dtiSymd.AllowEmptyState = false;
            // 
            // 
            // 
            this._dtiSymd.BackgroundStyle.Class = "DateTimeInputBackground";
            this._dtiSymd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this._dtiSymd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this._dtiSymd.ButtonDropDown.Visible = true;
            this._dtiSymd.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._dtiSymd.IsPopupCalendarOpen = false;
            this._dtiSymd.Location = new System.Drawing.Point(306, 8);
            // 
            // 
            // 
            this._dtiSymd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._dtiSymd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this._dtiSymd.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this._dtiSymd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._dtiSymd.MonthCalendar.DisplayMonth = new System.DateTime(2019, 3, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this._dtiSymd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._dtiSymd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this._dtiSymd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._dtiSymd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._dtiSymd.MonthCalendar.TodayButtonVisible = true;
            this._dtiSymd.Name = "dtiSymd";
            this._dtiSymd.Size = new System.Drawing.Size(130, 21);
            this._dtiSymd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._dtiSymd.TabIndex = 2;
            // 
            // _btnConv
            // 
            this._btnConv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnConv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btnConv.Location = new System.Drawing.Point(655, 3);
            this._btnConv.Name = "btnConv";
            this._btnConv.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this._btnConv.Size = new System.Drawing.Size(75, 33);
            this._btnConv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnConv.TabIndex = 1;
            this._btnConv.Text = "변환";
            // 
            // _btnExit
            // 
            this._btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btnExit.Location = new System.Drawing.Point(732, 3);
            this._btnExit.Name = "btnExit";
            this._btnExit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this._btnExit.Size = new System.Drawing.Size(75, 33);
            this._btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btnExit.TabIndex = 0;
            this._btnExit.Text = "종료";
            // 
            // _Bar
            // 
            // 
            // 
            // 
            this._Bar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._Bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Bar.Location = new System.Drawing.Point(0, 479);
            this._Bar.Name = "Bar";
            this._Bar.Size = new System.Drawing.Size(810, 21);
            this._Bar.TabIndex = 136;
            this._Bar.TextVisible = true;
            // 
            // _spr
            // 
            this._spr.AccessibleDescription = "spr, Sheet1, Row 0, Column 0, ";
            this._spr.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spr.FocusRenderer = flatFocusIndicatorRenderer1;
            this._spr.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this._spr.HorizontalScrollBar.Name = "";
            flatScrollBarRenderer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._spr.HorizontalScrollBar.Renderer = flatScrollBarRenderer1;
            this._spr.HorizontalScrollBar.TabIndex = 20;
            this._spr.Location = new System.Drawing.Point(0, 39);
            this._spr.Name = "spr";
            this._spr.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this._spr_Sheet1});
            this._spr.Size = new System.Drawing.Size(810, 440);
            this._spr.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2016White;
            this._spr.TabIndex = 150;
            this._spr.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this._spr.VerticalScrollBar.Name = "";
            flatScrollBarRenderer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._spr.VerticalScrollBar.Renderer = flatScrollBarRenderer2;
            this._spr.VerticalScrollBar.TabIndex = 21;
            // 
            // _spr_Sheet1
            // 
            this._spr_Sheet1.Reset();
            this._spr_Sheet1.SheetName = "Sheet1";
            this._spr_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this._spr_Sheet1.ColumnCount = 12;
            this._spr_Sheet1.RowCount = 1;
            this._spr_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.ColumnFooter.DefaultStyle.Parent = "ColumnFooterFlatOffice2016White";
            this._spr_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerFooterFlatOffice2016White";
            this._spr_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "C";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "일자";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "차트번호";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "유형";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "진료실";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "외/입";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "약수가코드";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Gu";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "일투";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "총투";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "용법";
            this._spr_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "jyAuto";
            this._spr_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderFlatOffice2016White";
            this._spr_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.Columns.Get(0).CellType = checkBoxCellType1;
            this._spr_Sheet1.Columns.Get(0).Label = "C";
            this._spr_Sheet1.Columns.Get(0).Tag = "C";
            this._spr_Sheet1.Columns.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(0).Width = 18F;
            this._spr_Sheet1.Columns.Get(1).CellType = textCellType1;
            this._spr_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(1).Label = "일자";
            this._spr_Sheet1.Columns.Get(1).Locked = true;
            this._spr_Sheet1.Columns.Get(1).Tag = "일자";
            this._spr_Sheet1.Columns.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(1).Width = 94F;
            this._spr_Sheet1.Columns.Get(2).CellType = textCellType2;
            this._spr_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(2).Label = "차트번호";
            this._spr_Sheet1.Columns.Get(2).Locked = true;
            this._spr_Sheet1.Columns.Get(2).Tag = "차트번호";
            this._spr_Sheet1.Columns.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(3).CellType = textCellType3;
            this._spr_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(3).Label = "유형";
            this._spr_Sheet1.Columns.Get(3).Locked = true;
            this._spr_Sheet1.Columns.Get(3).Tag = "유형";
            this._spr_Sheet1.Columns.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(4).CellType = textCellType4;
            this._spr_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(4).Label = "진료실";
            this._spr_Sheet1.Columns.Get(4).Locked = true;
            this._spr_Sheet1.Columns.Get(4).Tag = "진료실";
            this._spr_Sheet1.Columns.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(5).CellType = textCellType5;
            this._spr_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(5).Label = "외/입";
            this._spr_Sheet1.Columns.Get(5).Locked = true;
            this._spr_Sheet1.Columns.Get(5).Tag = "외/입";
            this._spr_Sheet1.Columns.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(6).CellType = textCellType6;
            this._spr_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(6).Label = "약수가코드";
            this._spr_Sheet1.Columns.Get(6).Locked = true;
            this._spr_Sheet1.Columns.Get(6).Tag = "약수가코드";
            this._spr_Sheet1.Columns.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(6).Width = 87F;
            this._spr_Sheet1.Columns.Get(7).CellType = textCellType7;
            this._spr_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(7).Label = "Gu";
            this._spr_Sheet1.Columns.Get(7).Locked = true;
            this._spr_Sheet1.Columns.Get(7).Tag = "Gu";
            this._spr_Sheet1.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(8).CellType = textCellType8;
            this._spr_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this._spr_Sheet1.Columns.Get(8).Label = "일투";
            this._spr_Sheet1.Columns.Get(8).Locked = true;
            this._spr_Sheet1.Columns.Get(8).Tag = "일투";
            this._spr_Sheet1.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(9).CellType = textCellType9;
            this._spr_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this._spr_Sheet1.Columns.Get(9).Label = "총투";
            this._spr_Sheet1.Columns.Get(9).Locked = true;
            this._spr_Sheet1.Columns.Get(9).Tag = "총투";
            this._spr_Sheet1.Columns.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(10).CellType = textCellType10;
            this._spr_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(10).Label = "용법";
            this._spr_Sheet1.Columns.Get(10).Tag = "용법";
            this._spr_Sheet1.Columns.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.Columns.Get(11).CellType = textCellType11;
            this._spr_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spr_Sheet1.Columns.Get(11).Label = "jyAuto";
            this._spr_Sheet1.Columns.Get(11).Locked = true;
            this._spr_Sheet1.Columns.Get(11).Tag = "jyAuto";
            this._spr_Sheet1.Columns.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this._spr_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarFlatOffice2016White";
            this._spr_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.FilterBarHeaderStyle.Parent = "FilterBarHeaderFlatOffice2016White";
            this._spr_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this._spr_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderFlatOffice2016White";
            this._spr_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this._spr_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spr_Sheet1.SheetCornerStyle.Parent = "CornerHeaderFlatOffice2016White";
            this._spr_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this._spr_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmHistoryConv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(810, 500);
            this.Controls.Add(this._spr);
            this.Controls.Add(this._Bar);
            this.Controls.Add(this._PanelEx1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHistoryConv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "약수가정보 Update";
            this._PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dtiEymd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtiSymd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spr_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx _PanelEx1;
        internal DevComponents.DotNetBar.PanelEx PanelEx1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PanelEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _PanelEx1 = value;
            }
        }

        private DevComponents.DotNetBar.Controls.ProgressBarX _Bar;
        internal DevComponents.DotNetBar.Controls.ProgressBarX Bar
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Bar;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Bar = value;
            }
        }

        private System.ComponentModel.BackgroundWorker _bgWorker;
        internal System.ComponentModel.BackgroundWorker bgWorker
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _bgWorker;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _bgWorker = value;
            }
        }

        private FarPoint.Win.Spread.FpSpread _spr;
        internal FarPoint.Win.Spread.FpSpread spr
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _spr;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                FarPoint.Win.Spread.CellClickEventHandler value_CellClick = this.spr_CellClick;
                if (_spr != null)
                {
                    _spr.CellClick -= value_CellClick;
                }

                _spr = value;
                if (_spr != null)
                {
                    _spr.CellClick += value_CellClick;
                }
            }
        }

        private FarPoint.Win.Spread.SheetView _spr_Sheet1;
        internal FarPoint.Win.Spread.SheetView spr_Sheet1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _spr_Sheet1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _spr_Sheet1 = value;
            }
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx _cmbSaup;
        internal DevComponents.DotNetBar.Controls.ComboBoxEx cmbSaup
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmbSaup;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _cmbSaup = value;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnSelect;
        internal DevComponents.DotNetBar.ButtonX btnSelect
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnSelect;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                System.EventHandler value_Click = this.btnSelect_Click;
                if (_btnSelect != null)
                {
                    _btnSelect.Click -= value_Click;
                }

                _btnSelect = value;
                if (_btnSelect != null)
                {
                    _btnSelect.Click += value_Click;
                }
            }
        }

        private DevComponents.Editors.DateTimeAdv.DateTimeInput _dtiEymd;
        internal DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEymd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _dtiEymd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _dtiEymd = value;
            }
        }

        private DevComponents.Editors.DateTimeAdv.DateTimeInput _dtiSymd;
        internal DevComponents.Editors.DateTimeAdv.DateTimeInput dtiSymd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _dtiSymd;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _dtiSymd = value;
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnConv;
        internal DevComponents.DotNetBar.ButtonX btnConv
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnConv;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                System.EventHandler value_Click = this.btnConv_Click;
                if (_btnConv != null)
                {
                    _btnConv.Click -= value_Click;
                }

                _btnConv = value;
                if (_btnConv != null)
                {
                    _btnConv.Click += value_Click;
                }
            }
        }

        private DevComponents.DotNetBar.ButtonX _btnExit;
        internal DevComponents.DotNetBar.ButtonX btnExit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnExit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                System.EventHandler value_Click = this.btnExit_Click;
                if (_btnExit != null)
                {
                    _btnExit.Click -= value_Click;
                }

                _btnExit = value;
                if (_btnExit != null)
                {
                    _btnExit.Click += value_Click;
                }
            }
        }
    }
}
