/*
 * Shows the current catchment's parameters and initial values in two single-row grids so they can
 * be edited in place. After construction, a caller runs FillDtg. It binds each grid to a one-item
 * list that wraps the object taken from Builder.currentCatchment, then removes the CatchmentId and
 * Catchment columns and adds units to the headers. Cell edits flow through data binding into those
 * shared objects, and the form keeps no copy of its own. Hovering a header shows a column tooltip
 * from Builder.toolTipContents, and a value that can't be converted in either grid shows
 * Builder.dataErrorMessage.
 */
namespace SOLVIZA_GUI
{
    using SOLVIZA.Entities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmUpdateCatchmentParameters : FrmRoot
    {
        private Button btnClose;
        /// <summary>
        /// This container owns the tooltip created in InitializeComponent, and Dispose releases the
        /// tooltip through it.
        /// </summary>
        private IContainer components = null;
        private DataGridView dtgCatchmentInitialParameters;
        private DataGridView dtgCatchmentParameters;
        private GroupBox groupBoxCatchmentInitialParameters;
        private GroupBox groupBoxCatchmentParameters;
        private PictureBox infoImage;
        private Label label1;
        private OpenFileDialog openFileDialogSelectPTWFile;
        private ToolTip toolTip1;

        public FrmUpdateCatchmentParameters()
        {
            // InitializeComponent has to run first because SetDataGridViewsAutoSize works on the
            // grids it creates; the grids stay empty until FillDtg is called.
            this.InitializeComponent();
            // With AutoSize on, each grid grows to fit its row and headers, and the group boxes
            // around them, which are also AutoSize, grow with it.
            this.SetDataGridViewsAutoSize();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing does not save, and the edits remain only in the bound entity objects.
            // Close, not Dispose: Mono re-enables the main window only when a modal form closes.
            this.Close();
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // The text is assigned on every hover, and SetToolTip replaces any earlier text for
            // the button rather than adding to it.
            this.toolTip1.SetToolTip((Button) sender, "Değiştirilen parametreleri kaydetmeden hafızada tutarak ekranı kapatır");
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, and the check keeps
            // disposal working in that case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids must be bound before the columns are renamed, because the columns only exist
        /// once DataSource is set.
        /// </summary>
        public void FillDtg()
        {
            // Builder.currentCatchment must be set before this runs, since both fill methods read
            // its members; if it is null, the first fill throws a NullReferenceException outside
            // any handler.
            this.FillDtgCatchmentParameters();
            this.FillDtgCatchmentInitialParameters();
            this.SetDatagriViewColums();
        }

        private void FillDtgCatchmentInitialParameters()
        {
            // Clearing DataSource first makes the grid regenerate its columns from the new list,
            // so the removals in the column setup find CatchmentId and Catchment again.
            this.dtgCatchmentInitialParameters.DataSource = null;
            List<CatchmentInitialParameters> list = new List<CatchmentInitialParameters>();
            // The grid holds a single row bound to the current catchment's object, so cell edits
            // are written straight into that in-memory object.
            list.Add(Builder.currentCatchment.CatchmentInitialParameters);
            this.dtgCatchmentInitialParameters.DataSource = new BindingSource(list, null);
        }

        private void FillDtgCatchmentParameters()
        {
            this.dtgCatchmentParameters.DataSource = null;
            List<CatchmentParameters> list = new List<CatchmentParameters>();
            // This is the same one-row binding as the initial-parameters grid, applied here to
            // CatchmentParameters.
            list.Add(Builder.currentCatchment.CatchmentParameters);
            this.dtgCatchmentParameters.DataSource = new BindingSource(list, null);
        }

        private void infoImage_MouseEnter(object sender, EventArgs e)
        {
            // The help text comes from the shared Builder.toolTipContents, so it shows whatever
            // that object holds when the pointer enters.
            this.toolTip1.SetToolTip(this.infoImage, Builder.toolTipContents.InfoButtonsOfUpdateContent);
        }

        /// <summary>
        /// Builds the controls, with SuspendLayout/BeginInit bracketing the setup so layout and
        /// grid initialisation complete once at EndInit/ResumeLayout. The "N2" cell format shows
        /// 12.345 as 12.35 with two decimals, using the current culture's separators. ColumnHeader
        /// autosizing makes column widths follow the header texts. Each SetChildIndex call moves a
        /// control to index 0, so infoImage, moved last, ends up front-most in z-order, ahead of
        /// btnClose and the group boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmUpdateCatchmentParameters));
            this.toolTip1 = new ToolTip(this.components);
            this.openFileDialogSelectPTWFile = new OpenFileDialog();
            this.groupBoxCatchmentParameters = new GroupBox();
            this.dtgCatchmentParameters = new DataGridView();
            this.groupBoxCatchmentInitialParameters = new GroupBox();
            this.label1 = new Label();
            this.dtgCatchmentInitialParameters = new DataGridView();
            this.btnClose = new Button();
            this.infoImage = new PictureBox();
            this.groupBoxCatchmentParameters.SuspendLayout();
            ((ISupportInitialize) this.dtgCatchmentParameters).BeginInit();
            this.groupBoxCatchmentInitialParameters.SuspendLayout();
            ((ISupportInitialize) this.dtgCatchmentInitialParameters).BeginInit();
            ((ISupportInitialize) this.infoImage).BeginInit();
            this.SuspendLayout();
            this.openFileDialogSelectPTWFile.FileName = "openFileDialog1";
            this.groupBoxCatchmentParameters.AutoSize = true;
            this.groupBoxCatchmentParameters.Controls.Add(this.dtgCatchmentParameters);
            this.groupBoxCatchmentParameters.Location = new Point(12, 12);
            this.groupBoxCatchmentParameters.Name = "groupBoxCatchmentParameters";
            this.groupBoxCatchmentParameters.Size = new Size(384, 100);
            this.groupBoxCatchmentParameters.TabIndex = 8;
            this.groupBoxCatchmentParameters.TabStop = false;
            this.groupBoxCatchmentParameters.Text = "Havza Parametreleri";
            this.dtgCatchmentParameters.AllowUserToAddRows = false;
            this.dtgCatchmentParameters.AllowUserToDeleteRows = false;
            this.dtgCatchmentParameters.AllowUserToResizeColumns = false;
            this.dtgCatchmentParameters.AllowUserToResizeRows = false;
            style.Format = "N2";
            style.NullValue = null;
            this.dtgCatchmentParameters.AlternatingRowsDefaultCellStyle = style;
            this.dtgCatchmentParameters.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgCatchmentParameters.BackgroundColor = SystemColors.ButtonFace;
            this.dtgCatchmentParameters.BorderStyle = BorderStyle.None;
            this.dtgCatchmentParameters.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.Format = "N2";
            style2.NullValue = null;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dtgCatchmentParameters.DefaultCellStyle = style2;
            this.dtgCatchmentParameters.Location = new Point(19, 19);
            this.dtgCatchmentParameters.Name = "dtgCatchmentParameters";
            this.dtgCatchmentParameters.RowHeadersVisible = false;
            this.dtgCatchmentParameters.ShowCellToolTips = false;
            this.dtgCatchmentParameters.Size = new Size(293, 53);
            this.dtgCatchmentParameters.TabIndex = 1;
            this.dtgCatchmentParameters.CellMouseEnter += new DataGridViewCellEventHandler(this.dtgCatchmentParameters_CellMouseEnter);
            this.dtgCatchmentParameters.DataError += new DataGridViewDataErrorEventHandler(this.dtgCatchmentParameters_DataError);
            this.groupBoxCatchmentInitialParameters.AutoSize = true;
            this.groupBoxCatchmentInitialParameters.Controls.Add(this.label1);
            this.groupBoxCatchmentInitialParameters.Controls.Add(this.dtgCatchmentInitialParameters);
            this.groupBoxCatchmentInitialParameters.Location = new Point(12, 134);
            this.groupBoxCatchmentInitialParameters.Name = "groupBoxCatchmentInitialParameters";
            this.groupBoxCatchmentInitialParameters.Size = new Size(384, 123);
            this.groupBoxCatchmentInitialParameters.TabIndex = 9;
            this.groupBoxCatchmentInitialParameters.TabStop = false;
            this.groupBoxCatchmentInitialParameters.Text = "Havza Başlangıç Değerleri";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 94);
            this.label1.Name = "label1";
            this.label1.Size = new Size(269, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "*Başlangıç değerleri bilinmiyorsa \"0\" olarak bırakılmalıdır.";
            this.dtgCatchmentInitialParameters.AllowUserToAddRows = false;
            this.dtgCatchmentInitialParameters.AllowUserToDeleteRows = false;
            this.dtgCatchmentInitialParameters.AllowUserToResizeColumns = false;
            this.dtgCatchmentInitialParameters.AllowUserToResizeRows = false;
            style3.Format = "N2";
            style3.NullValue = null;
            this.dtgCatchmentInitialParameters.AlternatingRowsDefaultCellStyle = style3;
            this.dtgCatchmentInitialParameters.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgCatchmentInitialParameters.BackgroundColor = SystemColors.ButtonFace;
            this.dtgCatchmentInitialParameters.BorderStyle = BorderStyle.None;
            this.dtgCatchmentInitialParameters.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Window;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.ControlText;
            style4.Format = "N2";
            style4.NullValue = null;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.False;
            this.dtgCatchmentInitialParameters.DefaultCellStyle = style4;
            this.dtgCatchmentInitialParameters.Location = new Point(19, 19);
            this.dtgCatchmentInitialParameters.Name = "dtgCatchmentInitialParameters";
            this.dtgCatchmentInitialParameters.RowHeadersVisible = false;
            this.dtgCatchmentInitialParameters.ShowCellToolTips = false;
            this.dtgCatchmentInitialParameters.Size = new Size(293, 52);
            this.dtgCatchmentInitialParameters.TabIndex = 2;
            this.dtgCatchmentInitialParameters.CellMouseEnter += new DataGridViewCellEventHandler(this.dtgCatchmentInitialParameters_CellMouseEnter);
            this.dtgCatchmentInitialParameters.DataError += new DataGridViewDataErrorEventHandler(this.dtgCatchmentInitialParameters_DataError);
            this.btnClose.Location = new Point(597, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(86, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Kapat";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.infoImage.Image = SOLVIZA_GUI.Properties.Resources.info_16x16;
            this.infoImage.Location = new Point(575, 241);
            this.infoImage.Name = "infoImage";
            this.infoImage.Size = new Size(16, 16);
            this.infoImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.infoImage.TabIndex = 14;
            this.infoImage.TabStop = false;
            this.infoImage.MouseEnter += new EventHandler(this.infoImage_MouseEnter);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(695, 291);
            this.Controls.Add(this.infoImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxCatchmentInitialParameters);
            this.Controls.Add(this.groupBoxCatchmentParameters);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FrmUpdateCatchmentParameters";
            this.Text = "Havza Verileri";
            this.Controls.SetChildIndex(this.groupBoxCatchmentParameters, 0);
            this.Controls.SetChildIndex(this.groupBoxCatchmentInitialParameters, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.infoImage, 0);
            this.groupBoxCatchmentParameters.ResumeLayout(false);
            ((ISupportInitialize) this.dtgCatchmentParameters).EndInit();
            this.groupBoxCatchmentInitialParameters.ResumeLayout(false);
            this.groupBoxCatchmentInitialParameters.PerformLayout();
            ((ISupportInitialize) this.dtgCatchmentInitialParameters).EndInit();
            ((ISupportInitialize) this.infoImage).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Columns are found by bound property name. If a property is renamed in
        /// CatchmentInitialParameters, the indexer returns null and the HeaderText assignment
        /// throws, which lands in the catch.
        /// </summary>
        public void SetCathcmentInitialParametersDataGridViewColumns()
        {
            try
            {
                // Removing CatchmentId and Catchment shifts the remaining column indices, and the
                // tooltip lists are indexed by those shifted positions. A second call throws on
                // Remove because the columns are already gone, so this depends on FillDtg
                // rebinding first.
                this.dtgCatchmentInitialParameters.Columns.Remove("CatchmentId");
                this.dtgCatchmentInitialParameters.Columns.Remove("Catchment");
                this.dtgCatchmentInitialParameters.Columns["SnowPack"].HeaderText = "SnowPack [mm]";
                this.dtgCatchmentInitialParameters.Columns["SUZ"].HeaderText = "SUZ [mm]";
                this.dtgCatchmentInitialParameters.Columns["SLZ"].HeaderText = "SLZ [mm]";
                this.dtgCatchmentInitialParameters.Columns["SoilMoisture"].HeaderText = "SoilMoisture [mm]";
            }
            catch (Exception exception)
            {
                bool error;
                // The out flag from ShowErrorMessage is not read, so the form stays open with
                // whatever column changes were made before the failure.
                Builder.ShowErrorMessage(exception, "Bilinmeyen bir hata oluştu.", "FrmUpdateCatchmentParameters.cs - SetCathcmentInitialParametersDataGridViewColumns", out error, this);
            }
        }

        private void SetCathcmentParametersDataGridViewColumns()
        {
            try
            {
                // The same removal applies here. If any named column is missing, the exception
                // skips the header renames that follow and only the message is shown.
                this.dtgCatchmentParameters.Columns.Remove("CatchmentId");
                this.dtgCatchmentParameters.Columns.Remove("Catchment");
                // The headers gain units, and because AutoSizeColumnsMode is ColumnHeader, the
                // column widths widen to fit these longer texts.
                this.dtgCatchmentParameters.Columns["Area"].HeaderText = "Alan [km²]";
                this.dtgCatchmentParameters.Columns["PCalt"].HeaderText = "Pcalt [mm]";
                this.dtgCatchmentParameters.Columns["TCalt"].HeaderText = "Tcalt [C°]";
            }
            catch (Exception exception)
            {
                bool error;
                Builder.ShowErrorMessage(exception, "Bilinmeyen bir hata oluştu.", "FrmUpdateCatchmentParameters.cs - SetCathcmentParametersDataGridViewColumns", out error, this);
            }
        }

        private void SetDatagriViewColums()
        {
            this.SetCathcmentParametersDataGridViewColumns();
            this.SetCathcmentInitialParametersDataGridViewColumns();
        }

        private void SetDataGridViewsAutoSize()
        {
            this.dtgCatchmentParameters.AutoSize = true;
            this.dtgCatchmentInitialParameters.AutoSize = true;
        }

        private void SetRowColors(DataGridView datagridview)
        {
            foreach (DataGridViewRow row in datagridview.Rows)
            {
                // Odd-indexed rows (1, 3, …) get the grey background, which gives alternating row
                // bands starting from the second row.
                if (row.Index % 2 == 1)
                {
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Tooltips appear only for column headers (row -1) and not for the top-left corner cell
        /// (column -1). listContent is indexed by the displayed column index, so its order must
        /// match the grid's columns after CatchmentId and Catchment are removed, or the wrong tip
        /// shows or an index error is thrown.
        /// </summary>
        private void SetToolTipOnDataGridViews(DataGridView dataGridView, List<string> listContent, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex == -1) && (e.ColumnIndex != -1))
            {
                // For example, hovering the header of the third displayed column gives ColumnIndex
                // 2 and shows listContent[2]. The tip is attached to the whole grid, so entering
                // each header replaces the text.
                this.toolTip1.SetToolTip(dataGridView, listContent[e.ColumnIndex]);
            }
            else
            {
                // Clearing and hiding the tip on non-header cells keeps a header tip from staying
                // visible while the pointer moves over data cells.
                this.toolTip1.SetToolTip(dataGridView, null);
                this.toolTip1.Hide(dataGridView);
            }
        }

        private void dtgCatchment_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = ((DataGridView) sender);
            // This uses the same header-only test as SetToolTipOnDataGridViews; for instance, the
            // first header (ColumnIndex 0) reads CatchmentContents[1].
            if ((e.RowIndex == -1) && (e.ColumnIndex != -1))
            {
                // This offsets the column index by one, so CatchmentContents is expected to hold
                // one extra leading entry ahead of the displayed columns.
                this.toolTip1.SetToolTip(dataGridView, Builder.toolTipContents.CatchmentContents[e.ColumnIndex + 1]);
            }
            else
            {
                this.toolTip1.SetToolTip(dataGridView, null);
                this.toolTip1.Hide(dataGridView);
            }
        }

        /// <summary>
        /// This shows a single generic message for any conversion failure and leaves the grid's
        /// default DataError handling otherwise unchanged.
        /// </summary>
        private void dtgCatchment_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgCatchmentInitialParameters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = ((DataGridView) sender);
            // The initial-parameters grid uses its own list, indexed directly by the displayed
            // column with no offset.
            this.SetToolTipOnDataGridViews(dataGridView, Builder.toolTipContents.CatchmentInitialParametersContent, e);
        }

        private void dtgCatchmentInitialParameters_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when typed text can't be converted to the bound property's type, such as
            // letters in a numeric cell; the message does not name the column.
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgCatchmentParameters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = ((DataGridView) sender);
            // The tooltips here come from CatchmentParametersContents, whose entry order must
            // follow this grid's remaining columns.
            this.SetToolTipOnDataGridViews(dataGridView, Builder.toolTipContents.CatchmentParametersContents, e);
        }

        private void dtgCatchmentParameters_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // This is the same message the other grid shows, so it does not tell the user which
            // grid rejected the value.
            MessageBox.Show(Builder.dataErrorMessage);
        }
    }
}
