using System;
using System.Windows.Forms;
using System.Numerics;
namespace SelleLin
{
	/// <summary>
	/// Binds a calibration table to a DataGridView and sets UImodChanged on any user edit. The
	/// instance is stored in dgv.Tag so later calls reuse it.
	/// </summary>
	public class clsDataGrid
	{
		public clsDataGrid(DataGridView dgv, clsCalTable ct, clsUOM.E_UOM uom, bool allowEdit = false, bool reloadDT = true)
		{
			// Tag is set only for a valid table, so a table that fails ValidData leaves the grid
			// free for a later call with a valid one.
			if (ct.ValidData(true, 24) == false) return;
			dgv.Tag = this;
			DataGridEdit(dgv, allowEdit);
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			if (reloadDT == true) dgv.DataSource = ct.toDT(uom);
			else dgv.DataSource = ct.Dt;
			// These lookups expect the bound table to have "Distance" and "Signal" columns.
			dgv.Columns["Distance"].DefaultCellStyle.Format = "G6";
			dgv.Columns["Signal"].DefaultCellStyle.Format = "N6";
			// attached after binding, whose own row events are no user edit
			DataGridEvents(dgv);
        }

		/// <summary>
		/// Only the first call's table and options take effect; later calls return the instance
		/// already in Tag.
		/// </summary>
		public static clsDataGrid getClsDataGrid(DataGridView dgv, clsCalTable ct, clsUOM.E_UOM uom, bool allowEdit = false, bool reloadDT = true)
		{
			clsDataGrid dg;
			if (dgv.Tag == null) dg = new clsDataGrid(dgv, ct, uom, allowEdit, reloadDT);
			else dg = (clsDataGrid)dgv.Tag;
			return dg;
        }

        public bool UImodChanged { get; set; } = false;

        public void DataGridEdit(DataGridView dgv, bool allowEdit = false)
        {
            dgv.CancelEdit();
            dgv.ReadOnly = !allowEdit;
            dgv.AllowUserToAddRows = allowEdit;
            dgv.AllowUserToDeleteRows = allowEdit;
            dgv.RowHeadersVisible = allowEdit;
        }

        public void DeleteRow(DataGridView dgv)
		{
			var sc = dgv.SelectedCells;
			if(sc == null || sc.Count == 0) return;
			var row = dgv.SelectedCells[0].OwningRow;
			// the uncommitted new row can't be removed
			if (row.IsNewRow) return;
            dgv.Rows.Remove(row);
            UImodChanged = true;
        }
		/// <summary>
		/// Each handler is removed before it is added, so repeated calls never attach it twice.
		/// </summary>
		public void DataGridEvents(DataGridView dgv)
		{
			dgv.UserAddedRow -= dgv_UserChange;
			dgv.UserAddedRow += dgv_UserChange;
			dgv.RowsRemoved -= dgv_UserChange;
			dgv.RowsRemoved += dgv_UserChange;
			// RowValidated and RowStateChanged fire on selection as well, so UImodChanged can be
			// set without any user change.
			dgv.RowValidated -= dgv_UserChange;
			dgv.RowValidated +=dgv_UserChange;
			dgv.RowStateChanged -= dgv_UserChange;
			dgv.RowStateChanged += dgv_UserChange;
            dgv.RowsAdded -= dgv_UserChange;
			dgv.RowsAdded += dgv_UserChange;
			dgv.KeyPress -= dgv_UserChange;
			dgv.KeyPress += dgv_UserChange;
            dgv.DataError -= dgvCal_DataError;
			dgv.DataError += dgvCal_DataError;    //null cell error      
        }
        public void dgv_UserChange(object sender, EventArgs e)
        {
			UImodChanged = true;
        }

        /// <summary>
        /// The bad edit is cancelled so an invalid or empty cell does not raise the default error
        /// dialog.
        /// </summary>
        public void dgvCal_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (sender == null) return;
            DataGridView dgv = (DataGridView)sender;
            dgv.CancelEdit();
        }
    }
}
