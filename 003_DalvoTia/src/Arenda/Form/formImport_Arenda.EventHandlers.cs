/*
 * Event handlers for the import form. The choice in rgOption decides whether txtPath takes a
 * folder (option 0) or a single Excel file. It also decides whether the settings group is shown,
 * with a preset cell range, sheet number and section combo state. Picking a section in
 * cmbRazdelImu reloads cmbPodRazdelImu with that section's subsections. The balance holder button
 * either clears its value or opens a lookup of counterparties flagged FlBalans.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;

namespace DalvoTia.Arenda.Form
{
	public partial class formImport_Arenda : DevExpress.XtraEditors.XtraForm
	{
		private void txt_PathToDir_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Only index 0 imports from a folder; every other index expects one workbook.
			int index = rgOption.SelectedIndex;
			if (index == 0)
			{
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					txtPath.Text = folderBrowserDialog.SelectedPath;
				}
			}
			else
			{
				// The .xlsx entry comes first, so it is the default type; the last entry allows
				// any file.
				OpenFileDialog openFileDialog = new OpenFileDialog
				{
					Filter = "Книга Excel (*.xlsx)|*.xlsx|Книга Excel 97-2003 (*.xls)|*.xls|All Files (*.*)|*.*"
				};
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					txtPath.Text = openFileDialog.FileName;
				}
			}
		}

		private void rgOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			RadioGroup rgOption = sender as RadioGroup;
			// Option 0 hides the settings. Options 1 to 4 show them and preset their own range and
			// sheet number, overwriting any manual edits on every switch.
			if (rgOption.SelectedIndex == 0)
			{
				groupControlSettings.Visible = false;
			}
			if (rgOption.SelectedIndex == 1)
			{
				groupControlSettings.Visible = true;
				txtCellRangeSince.Text = "A7";
				txtCellRangeTo.Text = "BU276";
				spinEditListNumber.Value = 1;
				cmbRazdelImu.Enabled = true;
				cmbPodRazdelImu.Enabled = true;
			}
			if (rgOption.SelectedIndex == 2)
			{
				groupControlSettings.Visible = true;
				txtCellRangeSince.Text = "A7";
				txtCellRangeTo.Text = "C188";
				spinEditListNumber.Value = 1;
				cmbRazdelImu.Enabled = true;
				cmbPodRazdelImu.Enabled = true;
			}
			if (rgOption.SelectedIndex == 3)
			{
				groupControlSettings.Visible = true;
				txtCellRangeSince.Text = "A6";
				txtCellRangeTo.Text = "GV1553";
				// Only option 3 starts at sheet 11 and disables both section combos.
				spinEditListNumber.Value = 11;
				cmbRazdelImu.Enabled = false;
				cmbPodRazdelImu.Enabled = false;
			}
			if (rgOption.SelectedIndex == 4)
			{
				groupControlSettings.Visible = true;
				txtCellRangeSince.Text = "A4";
				txtCellRangeTo.Text = "AI131";
				spinEditListNumber.Value = 1;
				cmbRazdelImu.Enabled = true;
				cmbPodRazdelImu.Enabled = true;
			}
		}

		private void checkEditCellRange_CheckedChanged(object sender, EventArgs e)
		{
			// The range boxes are shown only while this is checked; their text keeps the option's
			// preset.
			if (checkEditCellRange.Checked)
			{
				txtCellRangeTo.Visible = true;
				txtCellRangeSince.Visible = true;
			}
			else
			{
				txtCellRangeTo.Visible = false;
				txtCellRangeSince.Visible = false;
			}
		}

		private void cmbTypeReestr_SelectedValueChanged(object sender, EventArgs e)
		{
			set_RazdelImu _selectObjectRazdelImu = cmbRazdelImu.EditValue as set_RazdelImu;
			// With no section, or a value of another type, the subsection list is left unchanged.
			if (_selectObjectRazdelImu == null)
			{
				return;
			}
			// Keeps subsections whose RazdelImu.Oid matches the chosen section, ordered by Index
			// ascending.
			cls_BaseSpr.FillComboBoxBase<set_PodRazdelImu>(Session, cmbPodRazdelImu, -1, -1, new BinaryOperator("RazdelImu.Oid", _selectObjectRazdelImu.Oid), new SortingCollection(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending)));
		}

		private void btnBalanceHolder_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			ButtonEdit edit = sender as ButtonEdit;
			// Any button other than Delete opens the lookup.
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				edit.EditValue = null;
			}
			else
			{
				cls_BaseSpr.ButtonEditButtonClickBase<set_Kontragent>(Session, btnBalanceHolder, 34, 1, new BinaryOperator("FlBalans", true));
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Releases designer-created components before the base form disposes.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
