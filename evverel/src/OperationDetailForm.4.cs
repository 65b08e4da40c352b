/*
 * Sets up the operation detail form when it is built. It resets the form's note type and string
 * state fields to defaults, builds the designer controls, and applies shared fonts, button and
 * grid styles and alignments. It then gives the grid dgvD two parallel structures. One is a
 * dictionary that maps each GlobalMembers JSON list key to that group's column names. The other is
 * a list of column index arrays in the same eleven-group order. Finally it subscribes the form's
 * handlers to grid, panel and Shown events, so these handlers act only after construction has
 * finished.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

using DBOperatorLib;
using log4net;



namespace evverel
{
    public partial class OperationDetailForm : UIForm
    {
        /// <summary>
        /// Reads and writes controls, so every styling step must come after InitializeComponent has
        /// created them.
        /// </summary>
        public OperationDetailForm()
        {
            // These fields are assigned before InitializeComponent, so they already hold a value
            // rather than null when designer code or early events run.
            noteType = EnumNoteType.basicType;
            cutPoint = string.Empty;
            strSearchKey = string.Empty;
            clientSerial = string.Empty;
            tipMessage = string.Empty;
            contextID = string.Empty;

            // Creates every control used below; moving any styling line above this call would
            // touch controls that do not exist yet.
            InitializeComponent();

            //title
            lblTitle.Font = FontManager.GetDefineFont(13.0f);

            //按钮样式
            SetControlStyle.SetNewBlueButtonStyle(btnSave, true);
            // Only direct children of the panel are reached, so controls nested inside a child
            // container keep their own font.
            foreach (Control c in paraPanel.Controls)
                c.Font = FontManager.CommonFont;
            foreach (Control c in topToolPnl.Controls)
                c.Font = FontManager.CommonFont;
            //datagridview样式
            SetControlStyle.SetManageDataGridViewStyle(dgvB);
            // dgvB gets the manage style and dgvD the basic style; the lines below then override a
            // few colours on each.
            SetControlStyle.SetBasicDataGridViewStyle(dgvD);
            SetControlStyle.SetDataGridViewOperateColumnStyle(FIXEDOPER);
            //细节
            dgvD.GridViewLineColor = Color.White;
            dgvB.GridViewLineColor = Color.White;
            // A chained assignment evaluates right to left, so both grids get the same grey header
            // bottom line.
            dgvB.ColumnHeaderBottomLineColor = dgvD.ColumnHeaderBottomLineColor = Color.FromArgb(168, 168, 168);
            dgvB.ColumnHeaderColor = Color.White;
            // In a DataGridView, freezing a column also freezes every column to its left, so these
            // three stay visible during horizontal scrolling.
            FIXEDOPER.Frozen = columdoUser.Frozen = columdoTime.Frozen = true;
            dgvB.ColumnHeaderHoverColor = dgvD.ColumnHeaderHoverColor = ColorManager.DataGridView_ColumnHeaderMouseHover_BackColor;
            // Each pagination control is tied to its own grid, so paging on one does not move the
            // other.
            ucPaginationB.ConnectDatagrid = dgvB;
            ucPaginationD.ConnectDatagrid = dgvD;
            // The three material columns share one number format, copied from the weight column
            // style, so all weights display alike.
            clientRemaindMaterial.DefaultCellStyle.Format = virtualRemaindMaterial.DefaultCellStyle.Format = clientVirtualMaterial.DefaultCellStyle.Format = DataGridViewCellStyleManager.WeightColnumDataStyle.DefaultCellStyle.Format;
            // Gives image cells that have no value a blank 1×1 picture rather than the grid's
            // default placeholder image.
            pcBAdd.Image = new Bitmap(1, 1);
            dgvD.ColumnHeadersHeight = 42;
            // All these labels are right-aligned in one chained assignment, so they line up
            // against the input controls beside them.
            lblatoumTile.TextAlign = labU_Name.TextAlign = labU_Spec.TextAlign = labX.TextAlign =
                labU_FitProdNo.TextAlign = labU_Macro.TextAlign = label3.TextAlign =
                label4.TextAlign = label7.TextAlign = labQty.TextAlign = label26.TextAlign =
                 label8.TextAlign = label11.TextAlign = label12.TextAlign = label13.TextAlign = label15.TextAlign  =
                 label18.TextAlign = label19.TextAlign = label20.TextAlign = label21.TextAlign = label23.TextAlign =
                 label24.TextAlign = label25.TextAlign = label27.TextAlign = label22.TextAlign  = ContentAlignment.MiddleRight;

            DataGridViewContentAlignment BAlign = DataGridViewContentAlignment.MiddleRight;
            // The alignment is set on each column's cell template, so cells created from that
            // template inherit right alignment.
            headCol6.CellTemplate.Style.Alignment =
                ext1Col1.CellTemplate.Style.Alignment = ext1Col2.CellTemplate.Style.Alignment = ext1Col3.CellTemplate.Style.Alignment = ext1Col4.CellTemplate.Style.Alignment =
                ext1Col5.CellTemplate.Style.Alignment = ext1Col6.CellTemplate.Style.Alignment = ext1Col7.CellTemplate.Style.Alignment = ext1Col8.CellTemplate.Style.Alignment =
                ext2Col1.CellTemplate.Style.Alignment = ext2Col2.CellTemplate.Style.Alignment = ext2Col3.CellTemplate.Style.Alignment = ext2Col4.CellTemplate.Style.Alignment =
                ext2Col5.CellTemplate.Style.Alignment =
                ext3Col1.CellTemplate.Style.Alignment = ext3Col2.CellTemplate.Style.Alignment = ext3Col3.CellTemplate.Style.Alignment = ext3Col4.CellTemplate.Style.Alignment =
                ext3Col5.CellTemplate.Style.Alignment =
                ext4Col1.CellTemplate.Style.Alignment = ext4Col2.CellTemplate.Style.Alignment =
                ext5Col1.CellTemplate.Style.Alignment = ext5Col2.CellTemplate.Style.Alignment = ext5Col3.CellTemplate.Style.Alignment = ext5Col4.CellTemplate.Style.Alignment =
                subDownCol4.CellTemplate.Style.Alignment = BAlign;
            //检查设置内容
            List<string> column1 = new List<string>();
            // Group one pairs the name list column1 with the index array colAdd1, and each later
            // group follows the same pattern.
            column1.Add(masterCol1.Name);
            column1.Add(masterCol2.Name);
            column1.Add(clientRemaindMaterial.Name);
            column1.Add(masterCol4.Name);
            column1.Add(masterCol5.Name);
            column1.Add(masterCol6.Name);
            column1.Add(masterCol7.Name);
            column1.Add(masterCol8.Name);
            column1.Add(masterCol9.Name);
            column1.Add(masterCol10.Name);

            // colAdd1 holds nine indexes; masterCol6 appears in the name list but not here.
            int[] colAdd1 = { masterCol1.Index, masterCol2.Index, clientRemaindMaterial.Index, masterCol4.Index, masterCol5.Index, masterCol7.Index, masterCol8.Index, masterCol9.Index, masterCol10.Index };

            List<string> column2 = new List<string>();
            column2.Add(headCol1.Name);
            column2.Add(headCol2.Name);
            column2.Add(headCol3.Name);
            column2.Add(headCol4.Name);
            column2.Add(headCol5.Name);
            column2.Add(headCol6.Name);

            // Only three of the six head columns are listed by index: headCol1, headCol5 and
            // headCol6.
            int[] colAdd2 = { headCol1.Index, headCol5.Index, headCol6.Index };

            List<string> column3 = new List<string>();
            column3.Add(detailCol1.Name);
            column3.Add(detailCol2.Name);
            column3.Add(detailCol3.Name);
            column3.Add(detailCol4.Name);
            column3.Add(detailCol5.Name);

            int[] colAdd3 = { detailCol1.Index, detailCol2.Index, detailCol3.Index, detailCol4.Index, detailCol5.Index };

            List<string> column4 = new List<string>();
            column4.Add(subUpCol1.Name);
            column4.Add(subUpCol2.Name);
            column4.Add(subUpCol3.Name);
            column4.Add(subUpCol4.Name);
            column4.Add(subUpCol5.Name);

            int[] colAdd4 = { subUpCol1.Index, subUpCol2.Index, subUpCol3.Index, subUpCol4.Index, subUpCol5.Index };

            List<string> column5 = new List<string>();
            column5.Add(ext1Col1.Name);
            column5.Add(ext1Col2.Name);
            column5.Add(ext1Col3.Name);
            column5.Add(ext1Col4.Name);
            column5.Add(ext1Col5.Name);
            column5.Add(ext1Col6.Name);
            column5.Add(ext1Col7.Name);
            column5.Add(ext1Col8.Name);

            int[] colAdd5 = { ext1Col1.Index, ext1Col2.Index, ext1Col3.Index, ext1Col4.Index, ext1Col5.Index, ext1Col6.Index, ext1Col7.Index, ext1Col8.Index };

            List<string> column6 = new List<string>();
            column6.Add(ext2Col1.Name);
            column6.Add(ext2Col2.Name);
            column6.Add(ext2Col3.Name);
            column6.Add(ext2Col4.Name);
            column6.Add(ext2Col5.Name);

            int[] colAdd6 = { ext2Col1.Index, ext2Col2.Index, ext2Col3.Index, ext2Col4.Index, ext2Col5.Index };

            List<string> column7 = new List<string>();
            column7.Add(ext3Col1.Name);
            column7.Add(ext3Col2.Name);
            column7.Add(ext3Col3.Name);
            column7.Add(ext3Col4.Name);
            column7.Add(ext3Col5.Name);

            int[] colAdd7 = { ext3Col1.Index, ext3Col2.Index, ext3Col3.Index, ext3Col4.Index, ext3Col5.Index };

            List<string> column8 = new List<string>();
            column8.Add(ext4Col1.Name);
            column8.Add(ext4Col2.Name);

            int[] colAdd8 = { ext4Col1.Index, ext4Col2.Index };

            List<string> column9 = new List<string>();
            column9.Add(ext5Col1.Name);
            column9.Add(ext5Col2.Name);
            column9.Add(ext5Col3.Name);
            column9.Add(ext5Col4.Name);

            int[] colAdd9 = { ext5Col1.Index, ext5Col2.Index, ext5Col3.Index, ext5Col4.Index };

            List<string> column10 = new List<string>();
            column10.Add(ext6Col1.Name);
            column10.Add(virtualRemaindMaterial.Name);
            column10.Add(ext6Col3.Name);
            column10.Add(ext6Col4.Name);

            int[] colAdd10 = { ext6Col1.Index, virtualRemaindMaterial.Index, ext6Col3.Index, ext6Col4.Index };

            List<string> columns = new List<string>();
            columns.Add(subDownCol1.Name);
            columns.Add(subDownCol2.Name);
            columns.Add(subDownCol3.Name);
            columns.Add(subDownCol4.Name);
            columns.Add(subDownCol5.Name);
            columns.Add(pcBAdd.Name);

            int[] colAdds = { subDownCol1.Index, subDownCol2.Index, subDownCol3.Index, subDownCol4.Index, subDownCol5.Index, pcBAdd.Index };

            // Dictionary.Add throws ArgumentException if two GlobalMembers keys have the same
            // value, which would stop the constructor before any events are wired.
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            // The insertion order here, master through sub-down, matches the order in which the
            // index arrays are added to listInt below.
            dic.Add(GlobalMembers.JsonMasterList, column1);
            dic.Add(GlobalMembers.JsonHeadList, column2);
            dic.Add(GlobalMembers.JsonDetailList, column3);
            dic.Add(GlobalMembers.JsonSubUpList, column4);
            dic.Add(GlobalMembers.JsonExtendList1, column5);
            dic.Add(GlobalMembers.JsonExtendList2, column6);
            dic.Add(GlobalMembers.JsonExtendList3, column7);
            dic.Add(GlobalMembers.JsonExtendList4, column8);
            dic.Add(GlobalMembers.JsonExtendList5, column9);
            dic.Add(GlobalMembers.JsonExtendList6, column10);
            dic.Add(GlobalMembers.JsonSubDownList, columns);

            // Clear empties the old dictionary instance before the reference is replaced, so any
            // other holder of that instance also sees it empty.
            if (dgvD.ColNameDictionary != null)
            {
                dgvD.ColNameDictionary.Clear();
            }
            // The grid now holds this dictionary and its lists by reference, so later changes to
            // column1 through columns show through it.
            dgvD.ColNameDictionary = dic;
            // Each entry is the index array for the dictionary group in the same position, for
            // example listInt[0] = colAdd1 for JsonMasterList.
            List<int[]> listInt = new List<int[]>();
            listInt.Add(colAdd1);
            listInt.Add(colAdd2);
            listInt.Add(colAdd3);
            listInt.Add(colAdd4);
            listInt.Add(colAdd5);
            listInt.Add(colAdd6);
            listInt.Add(colAdd7);
            listInt.Add(colAdd8);
            listInt.Add(colAdd9);
            listInt.Add(colAdd10);
            listInt.Add(colAdds);
            // As with the name dictionary, the previous list instance is emptied before it is
            // swapped out.
            if (dgvD.AddorDelColumnIndexByDynamic != null)
            {
                dgvD.AddorDelColumnIndexByDynamic.Clear();
            }
            dgvD.AddorDelColumnIndexByDynamic = listInt;

            // Both button panels get custom paint handlers that run on every repaint of those
            // panels.
            pnTopButton.Paint += new PaintEventHandler(RowPostPaint);
            pnDownButton.Paint += new PaintEventHandler(topHiddenLine_Paint);
            // dgvD alone has handlers for scroll and column width changes, so work tied to its
            // layout follows the grid as it moves or resizes.
            dgvD.Scroll += new ScrollEventHandler(DgvDScroll);
            dgvD.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvD_ColumnWidthChanged);
            // changSizeClickEventHandler and ClickCheckBoxEventHandle are events exposed by dgvD's
            // grid control type rather than the standard DataGridView.
            dgvD.changSizeClickEventHandler += new ChangeSizeClick(dgvD_changSizeClickEventHandler);
            dgvD.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvD_DataBindingComplete);
            dgvD.ClickCheckBoxEventHandle += new EventHandler(DgvD_ClickCheckBoxEventHandle);
            // Each grid has its own binding-complete handler, so post-bind work runs after every
            // data load on either grid.
            dgvB.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvB_DataBindingComplete);
            dgvD.CellContentClick += new DataGridViewCellEventHandler(dgvD_CellContentClick);
            // dgvD listens to both CellContentClick and CellClick; a click on a content element
            // such as a button raises both events.
            dgvD.CellClick += new DataGridViewCellEventHandler(dgvD_CellClick);
            dgvB.CellClick += new DataGridViewCellEventHandler(dgvB_CellClick);
            // Shown fires once, after the form is first displayed, so work in
            // OperationDetailForm_Shown runs after construction and initial layout are done.
            this.Shown+=new EventHandler(OperationDetailForm_Shown);
        }
    }
}
