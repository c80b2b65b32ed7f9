/*
 * Exports the grid on the active tab of the GSTR2 form through ExportToExcel, after checking that
 * the grid exists and has rows. The click handler picks one grid by walking the outer tab control
 * and, for the second outer tab, the inner tab control. Every branch runs the same four steps:
 * check for data, build a file name from tab text, year, month and grid title, resolve a path by
 * reference, then call ExportHtml. An empty resolved name marks the export as failed, one message
 * reports the outcome, and any exception is passed to ErrorHandler. Dispose releases the designer
 * components.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using VellaNo.Business.Logic;
using System.Linq.Expressions;
using System.Security.Cryptography;

namespace VellaNo.Presentation.Windows.GSTIndia
{
	public sealed partial class winfGST2 : tmpltBase
	{
		/// <summary>
		/// Picks at most one grid per click. An empty grid returns early with only the no-data
		/// message. Otherwise, reaching the end gives exactly one success or failure message,
		/// unless an exception diverts control to the catch block.
		/// </summary>
		private void btnExcelExport_Click(object sender, EventArgs e)
		{
			try
			{
				// Stays empty unless a branch builds a name. If neither tab control matches a
				// handled tab, the empty value makes the final check report failure.
				string FileName = string.Empty;
				// Set only when GenerateExportFilePath hands back a null or empty name. The final
				// message depends on this flag together with FileName.
				bool ErrorInExport = false;

				if (this.tcGSTR2.SelectedTab == this.tbpdGSTR2A)
				{
					// A null DataGridView and a grid with zero rows are treated the same way. The
					// handler shows the no-data message and returns before any file name is built.
					if (this.dgvrGSTR2A.DataGridView == null || (this.dgvrGSTR2A.DataGridView != null && this.dgvrGSTR2A.DataGridView.Rows.Count == 0))
					{
						ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
						return;
					}

					// The month is SelectedIndex + 1 with no zero padding, so index 2 gives "3".
					// For example, tab text "GSTR2A", year value 2024, index 2 and title "Inward
					// Data" give "GSTR2A_20243_Inward_Data". An unselected combo (index -1) yields
					// "0".
					FileName = tbpdGSTR2A.Text.Trim() + "_" + Convert.ToString(this.nudGSTR2AFromYear.Value) + Convert.ToString(this.cboGSTR2AFromMonth.SelectedIndex + 1) + "_" + this.dgvrGSTR2A.GridTitleText.Replace(" ", "_");

					// FileName is passed by reference and replaced with the resolved path. The
					// export call below receives that returned value, not the name built above.
					ExportToExcel.GenerateExportFilePath(ref FileName);

					// This tests the value after the by-reference call. A null or empty result
					// skips ExportHtml and later shows the failure message.
					if (string.IsNullOrEmpty(FileName))
						ErrorInExport = true;
					else
						ExportToExcel.ExportHtml(this.dgvrGSTR2A.DataGridView, FileName);
				}
				else if (this.tcGSTR2.SelectedTab == this.tbpdGSTR2B)
				{
					// Every inner tab maps to its own grid but shares nudYear and cboMonth for the
					// period. An inner tab with no branch here falls through with FileName still
					// empty.
					if (this.tcGSTR2B.SelectedTab == this.tbpgDocDataB2B)
					{
						if (this.dgvrDocDataB2B.DataGridView == null || (this.dgvrDocDataB2B.DataGridView != null && this.dgvrDocDataB2B.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						// Unlike the GSTR2A branch, the outer tab text is not trimmed here.
						// Leading or trailing spaces in tbpdGSTR2B.Text therefore stay in the
						// name, while spaces in the grid title still become underscores.
						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrDocDataB2B.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrDocDataB2B.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgDocDataCDNR)
					{
						// Same checks as the B2B branch, applied to the CDNR grid. Only the grid
						// title changes in the name, so the grids differ by that suffix alone.
						if (this.dgvrDocDataCDNR.DataGridView == null || (this.dgvrDocDataCDNR.DataGridView != null && this.dgvrDocDataCDNR.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrDocDataCDNR.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrDocDataCDNR.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgDocDataIMPG)
					{
						if (this.dgvrDocDataIMPG.DataGridView == null || (this.dgvrDocDataIMPG.DataGridView != null && this.dgvrDocDataIMPG.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrDocDataIMPG.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrDocDataIMPG.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgDocDataIMPGSEZ)
					{
						// Guard for the IMPGSEZ grid. An empty grid stops here without touching
						// the year or month controls.
						if (this.dgvrDocDataIMPGSEZ.DataGridView == null || (this.dgvrDocDataIMPGSEZ.DataGridView != null && this.dgvrDocDataIMPGSEZ.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrDocDataIMPGSEZ.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrDocDataIMPGSEZ.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgDocDataISD)
					{
						if (this.dgvrDocDataISD.DataGridView == null || (this.dgvrDocDataISD.DataGridView != null && this.dgvrDocDataISD.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrDocDataISD.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrDocDataISD.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgDocDataITCREV)
					{
						if (this.dgvrDocDataITCREV.DataGridView == null || (this.dgvrDocDataITCREV.DataGridView != null && this.dgvrDocDataITCREV.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrDocDataITCREV.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrDocDataITCREV.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgSuplierData)
					{
						// The supplier grid follows the same pattern. Its file name ends with that
						// grid's title after spaces are replaced.
						if (this.dgvrSupplierData.DataGridView == null || (this.dgvrSupplierData.DataGridView != null && this.dgvrSupplierData.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrSupplierData.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrSupplierData.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgITCData)
					{
						if (this.dgvrITCData.DataGridView == null || (this.dgvrITCData.DataGridView != null && this.dgvrITCData.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrITCData.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrITCData.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgSystemEntry)
					{
						// Guard for the system-entry grid, matching the other inner tabs.
						if (this.dgvrSystemEntry.DataGridView == null || (this.dgvrSystemEntry.DataGridView != null && this.dgvrSystemEntry.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrSystemEntry.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrSystemEntry.DataGridView, FileName);
					}
					else if (this.tcGSTR2B.SelectedTab == this.tbpgSavedData)
					{
						// The saved-data branch is the last inner tab handled. Any other inner tab
						// selection leaves FileName empty, which leads to the failure message.
						if (this.dgvrSavedData.DataGridView == null || (this.dgvrSavedData.DataGridView != null && this.dgvrSavedData.DataGridView.Rows.Count == 0))
						{
							ShowMessage(ResourceAccessor.GetString("ExportToExcelNoDataFound") + " In Current Grid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
							return;
						}

						FileName = tbpdGSTR2B.Text + "_" + Convert.ToString(this.nudYear.Value) + Convert.ToString(this.cboMonth.SelectedIndex + 1) + "_" + this.dgvrSavedData.GridTitleText.Replace(" ", "_");

						ExportToExcel.GenerateExportFilePath(ref FileName);

						if (string.IsNullOrEmpty(FileName))
							ErrorInExport = true;
						else
							ExportToExcel.ExportHtml(this.dgvrSavedData.DataGridView, FileName);
					}
				}

				// ErrorInExport is set when the path step returns an empty name; a tab with no
				// export branch leaves FileName empty. Exceptions thrown by ExportHtml skip both
				// messages and go to the catch block.
				if (ErrorInExport == false && FileName != string.Empty)
					ShowMessage(ResourceAccessor.GetString("ExportToExcelSucess"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
				else
					ShowMessage(ResourceAccessor.GetString("ExportToExcelFailed"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
			}
			catch (Exception ex)
			{
				// Exceptions from name building, path resolution or ExportHtml all land here. The
				// handler itself shows neither the success nor the failure message in that case.
				ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
			}
		}

		/// <summary>
		/// Designer-pattern disposal for the partial form class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose (disposing true)
			// and only if it was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base dispose runs in both the disposing and finalizer paths, so tmpltBase can
			// release its own resources.
			base.Dispose(disposing);
		}
	}
}
