/*
 * Adds client-side paging to a DSkin grid. Setting DataTable adds a hidden int column that numbers
 * the rows from 0 and binds the grid to a DataView whose RowFilter keeps one page: numbers from
 * index*pagesize up to but not including (index+1)*pagesize. FilterPage_next and FilterPage_prev
 * move index, rebuild that filter and recompute the two flags that allow further moves.
 * PageChangeEvent reports the position as "page/pages，size/页". The Left and Right arrow keys page
 * when EnableFilterData is on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Drawing;
using DSkin.Interop;
using DSkin.Shadow;

namespace evrirex.UControls
{
    public class DataGridViewEx : DSkinDataGridView
    {

        public delegate void PageInfoChange(string pageinfo);
        public event PageInfoChange PageChangeEvent;

        /// <summary>
        /// Lower bound inclusive, upper exclusive, so with pagesize 10 page 0 holds numbers 0–9 and
        /// page 1 holds 10–19.
        /// </summary>
        const string str_filter = "_c_id_datagrowview_filter>={0} and _c_id_datagrowview_filter<{1}";
        const string str_pageinfo_format = "{0}/{1}，{2}/页";

        /// <summary>
        /// Holds the table last given to the DataTable setter. dv_current is the grid's data
        /// source, and its filter does the paging.
        /// </summary>
        DataTable dt_Current = new DataTable();
        DataView dv_current = new DataView();

        /// <summary>
        /// Zero-based page number. It is used in every filter string and only the two paging
        /// methods change it.
        /// </summary>
        int index = 0;
        int pagesize = 10;
        int total = 0;
        /// <summary>
        /// These flags gate the paging methods and are recomputed after each change of index or
        /// data.
        /// </summary>
        bool b_Haveprev = false;
        bool b_Havenext = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Moves the selection one row up when b is true, or one row down when it is false. Nothing
        /// moves when the grid allows several selected rows.
        /// </summary>
        public void Filter_up_down(bool b)
        {
            if (this.MultiSelect == false)
            {
                int irow = this.CurrentRow.Index;
                if (b)
                {
                    if (irow == 0)
                    {
                        return;
                    }
                    irow--;

                }
                else
                {
                    // Stops at the last row of a full page or at the last visible row, whichever
                    // comes first.
                    if (irow == this.PageSize - 1 || irow == this.Rows.Count - 1)
                    {
                        return;
                    }
                    irow++;
                }
                DataGridViewRow dr = this.Rows[irow];
                dr.Selected = true;
                // Setting CurrentCell moves the current row as well, so the next call starts from
                // the new row.
                this.CurrentCell = dr.Cells[0];
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        public void FilterPage_next()
        {
            if (EnableFilterData && b_Havenext)
            {
                // With 25 rows and pagesize 10, index 0 becomes 1: the filter keeps 10–19,
                // b_Haveprev is true and b_Havenext is 25 > 20, which is true. One more step gives
                // 20–29 and 25 > 30, which is false.
                index++;
                dv_current.RowFilter = string.Format(str_filter, index * pagesize, (index + 1) * pagesize);

                b_Haveprev = index >= 1;
                b_Havenext = total > pagesize * (index + 1);
                if (PageChangeEvent != null)
                {
                    // The page count rounds up: 25 rows at 10 per page give 3, 20 rows give 2.
                    PageChangeEvent(string.Format(str_pageinfo_format, index + 1, PageCount, pagesize));
                }
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        public void FilterPage_prev()
        {
            if (EnableFilterData && b_Haveprev)
            {
                if (PageChangeEvent != null)
                {
                    // The event is raised before index is decremented, so index is already the
                    // 1-based number of the page being moved to: going back from index 2 reports
                    // page 2 and then shows index 1.
                    PageChangeEvent(string.Format(str_pageinfo_format, index, PageCount, pagesize));
                }
                index--;
                dv_current.RowFilter = string.Format(str_filter, index * pagesize, (index + 1) * pagesize);

                b_Haveprev = index >= 1;
                b_Havenext = total > pagesize * (index + 1);
            }
        }

        public DataGridViewEx()
        {
            InitializeComponent();
        }

        [Category("分页预览数据"), Description("分页预览数据集"), Browsable(false)]
        public DataTable DataTable
        {
            set
            {
                // A null value is ignored, and the grid keeps its current data.
                if (value != null)
                {
                    // The given table itself gets the extra column and numbering, not a copy, so
                    // the caller sees the change.
                    dt_Current = value;
                    this.dt_Current.TableName = "Custom_id";
                    this.dt_Current.Columns.Add(new DataColumn() { ColumnName = "_c_id_datagrowview_filter", DataType = typeof(int) });
                    int id = 0;

                    foreach (DataRow dr in this.dt_Current.Rows)
                    {
                        dr["_c_id_datagrowview_filter"] = id;
                        id++;
                    }
                    this.dv_current.Table = this.dt_Current;
                    // The filter uses whatever index already holds, so it is not reset to page 0
                    // here.
                    this.dv_current.RowFilter = string.Format(str_filter, index * pagesize, (index + 1) * pagesize);
                    this.DataSource = this.dv_current;
                    // The column is looked up after binding, because the grid creates its columns
                    // from the bound view.
                    this.Columns["_c_id_datagrowview_filter"].Visible = false;
                    this.total = value.Rows.Count;
                    b_Haveprev = index >= 1;
                    b_Havenext = total > pagesize * (index + 1);
                    if (PageChangeEvent != null)
                    {
                        PageChangeEvent(string.Format(str_pageinfo_format, index + 1, PageCount, pagesize));
                    }
                }
            }
            get
            {
                return this.dt_Current;
            }
        }

        //页数（至少 1 页）
        private int PageCount
        {
            // A table with zero rows gives (0+9)/10 = 0, which is raised to 1, so the event never
            // reports "/0".
            get { return Math.Max(1, (total + pagesize - 1) / pagesize); }
        }

        [Category("分页预览数据"), Description("分页预览数据每页显示的记录数量"), Browsable(true)]
        public int PageSize
        {
            get { return this.pagesize; }
            set
            {
                // Only the number is stored. The visible page changes size the next time the
                // filter is rebuilt, on paging or on new data.
                this.pagesize = value;
            }
        }

        [Category("分页预览数据"), Description("启用分页预览数据")]
        public bool EnableFilterData { get; set; }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this.EnableFilterData)
            {
                if (e.KeyCode == Keys.Right)
                {
                    this.FilterPage_next();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    this.FilterPage_prev();
                }
            }
            // Paging runs before the base handler, and the base handler is still called for every
            // key.
            base.OnKeyUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
