/*
 * Reconciles a summary declaration worksheet in Excel with the per-row data gathered in
 * DataCollector.Collector.Appendix1, for a fixed set of 21 OKPD codes, each with four measures
 * (l_all, r_all, l_imp, r_imp). ReadPivotData copies those 84 cells into the one Pivot object it
 * adds to the shared collector. CheckData then re-sums the Appendix1 rows and compares them with
 * what was read: l-value mismatches are errors, r-value mismatches only warnings. WritePivotData
 * does the same summing but writes the totals into the sheet, divided by 10 for l-values and 1000
 * for r-values. Messages go to the shared Reporter.Report, and when the ProgressView reports
 * IsClose the row loops stop and return false. ReadPivotData must run exactly once before
 * CheckData, because both reach the Pivot list through Single().
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;

namespace DeclarationChecker
{
	/// <summary>
	/// Keeps no data of its own apart from the progress view. All inputs and outputs pass through
	/// the worksheet argument and the static DataCollector, Reporter and DatabaseStd members, so
	/// anything this class stores is visible to other code reading DataCollector.Collector.
	/// </summary>
	public class DeclarationPivotTableChecker
	{
		/// <summary>
		/// Progress display shared with the caller. The two format methods write StepName and
		/// PageName to it, and the two summing loops poll IsClose before each row. ReadPivotData is
		/// the only public method that never touches it.
		/// </summary>
		private ProgressView _progressView = null;

		/// <summary>
		/// Stores the progress view as given and checks nothing. A null argument therefore surfaces
		/// later as a NullReferenceException in every method that uses the field.
		/// </summary>
		public DeclarationPivotTableChecker(ProgressView progressView)
		{
			_progressView = progressView;
		}

		/// <summary>
		/// Only labels the current step and sheet on the progress view, then returns true. It reads
		/// no cell, so a caller that stops on false never stops here.
		/// </summary>
		public bool CheckPivotFormat(Microsoft.Office.Interop.Excel.Worksheet worksheet)
		{
			_progressView.StepName = "Проверка форматов Сводной декларации";
			_progressView.PageName = worksheet.Name;
			return true;
		}

		/// <summary>
		/// Sets the progress labels the same way, with its own step text, and returns true without
		/// changing any cell format or value.
		/// </summary>
		public bool SetPivotFormat(Microsoft.Office.Interop.Excel.Worksheet worksheet)
		{
			_progressView.StepName = "Установка форматов Сводной декларации";
			_progressView.PageName = worksheet.Name;
			return true;
		}

		/// <summary>
		/// Loads the pivot sheet into the shared collector: first one new Pivot with a stat entry
		/// for each code in DatabaseStd._okdp_ALL, then four cells for each listed code. Every cell
		/// is tried even after a failure, so one pass reports all bad cells, and the return value
		/// is false if any cell failed. An entry whose cell failed keeps the value a fresh
		/// OKPD_STAT starts with.
		/// </summary>
		public bool ReadPivotData(Microsoft.Office.Interop.Excel.Worksheet worksheet)
		{
			Reporter.Report.AddMessage("\tПроверка сводной декларации - Данные - чтение " + worksheet.Name);
			bool result = true;

			// The Pivot list is expected to be empty before this call. Every later access goes
			// through Pivot.Single(), which throws InvalidOperationException once a second Pivot
			// has been added, for example when this method runs twice on the same collector.
			Pivot pv = new Pivot();
			DataCollector.Collector.Pivot.Add(pv);
			OKPD_STAT stat;

			// Pre-creates one stat entry per code so that the Single(v => v.OKPD == ...) lookups
			// below and in CheckData find their target. If a code read below is missing from
			// _okdp_ALL, or a code appears there twice, those lookups throw.
			foreach (string okdp in DatabaseStd._okdp_ALL)
			{
				stat = new OKPD_STAT();
				stat.OKPD = okdp;
				// Entries are added through Pivot.Single() rather than through the local pv. Both
				// refer to the same object while the list holds only the Pivot added just above.
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Add(stat);
			}

			#region 52.25.10.111
			// Reads the cell named by the code's row constant and the measure's column constant.
			// WritePivotData joins the same pair into an A1 address, so what it writes there is
			// what is read back here.
			double l_all_52_25_10_111 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_111, PivotTable.OKDP_L_ALL);
			// Any negative return is treated as a failure, whatever caused it, so a negative
			// number typed into the cell is rejected as well. Zero passes and is stored.
			if (l_all_52_25_10_111 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.111 л. всего");
				// Only clears the result flag. Reading goes on with the next cell instead of
				// returning.
				result = false;
			}
			else
			{
				// The value is stored as read. This 111 entry is the one CheckData later compares
				// with the sum over every Appendix1 row whose In is 0.
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").l_all = l_all_52_25_10_111;
			}

			// r-values stay at the sheet's own scale here. CheckData multiplies them by 1000
			// before comparing them with the raw row sums.
			double r_all_52_25_10_111 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_111, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_111 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.111 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").r_all = r_all_52_25_10_111;
			}

			// The same four steps repeat for each measure. A failure in one measure does not stop
			// the others for this code.
			double l_imp_52_25_10_111 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_111, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_111 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.111 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").l_imp = l_imp_52_25_10_111;
			}

			double r_imp_52_25_10_111 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_111, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_111 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.111 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").r_imp = r_imp_52_25_10_111;
			}
			#endregion

			#region 52.25.10.002
			double l_all_52_25_10_002 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_002, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_002 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.002 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").l_all = l_all_52_25_10_002;
			}

			double r_all_52_25_10_002 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_002, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_002 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.002 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").r_all = r_all_52_25_10_002;
			}

			double l_imp_52_25_10_002 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_002, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_002 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.002 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").l_imp = l_imp_52_25_10_002;
			}

			double r_imp_52_25_10_002 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_002, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_002 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.002 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").r_imp = r_imp_52_25_10_002;
			}
			#endregion

			#region 52.25.10.003
			// The 003 total covers rows that pass CheckOKDP003Code but not CheckOKDP002Code. The
			// summing code tests 002 first and uses else-if, so no row is counted in both groups.
			double l_all_52_25_10_003 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_003, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_003 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.003 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").l_all = l_all_52_25_10_003;
			}

			double r_all_52_25_10_003 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_003, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_003 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.003 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").r_all = r_all_52_25_10_003;
			}

			double l_imp_52_25_10_003 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_003, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_003 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.003 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").l_imp = l_imp_52_25_10_003;
			}

			double r_imp_52_25_10_003 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_003, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_003 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.003 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").r_imp = r_imp_52_25_10_003;
			}
			#endregion

			#region 52.25.10.011
			// From here on each block is a single-code row. In a sheet written by WritePivotData
			// it holds the sums of rows whose OKPD text equals this code exactly, or, when no such
			// row exists, the values of a fresh OKPD_STAT taken from the fallback entry.
			double l_all_52_25_10_011 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_011, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_011 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.011 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.011").l_all = l_all_52_25_10_011;
			}

			double r_all_52_25_10_011 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_011, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_011 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.011 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.011").r_all = r_all_52_25_10_011;
			}

			double l_imp_52_25_10_011 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_011, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_011 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.011 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.011").l_imp = l_imp_52_25_10_011;
			}

			double r_imp_52_25_10_011 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_011, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_011 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.011 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.011").r_imp = r_imp_52_25_10_011;
			}
			#endregion

			#region 52.25.10.012
			// CheckData verifies this row only if the code is in DatabaseStd._okdp_0XX and occurs
			// in at least one row with In equal to 0. It is read here regardless.
			double l_all_52_25_10_012 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_012, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_012 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.012 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.012").l_all = l_all_52_25_10_012;
			}

			double r_all_52_25_10_012 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_012, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_012 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.012 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.012").r_all = r_all_52_25_10_012;
			}

			double l_imp_52_25_10_012 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_012, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_012 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.012 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.012").l_imp = l_imp_52_25_10_012;
			}

			double r_imp_52_25_10_012 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_012, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_012 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.012 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.012").r_imp = r_imp_52_25_10_012;
			}
			#endregion

			#region 52.25.10.013
			// Failure messages name the code and the measure but not the cell. The address comes
			// only from the PivotTable constants passed to the reader.
			double l_all_52_25_10_013 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_013, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_013 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.013 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.013").l_all = l_all_52_25_10_013;
			}

			double r_all_52_25_10_013 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_013, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_013 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.013 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.013").r_all = r_all_52_25_10_013;
			}

			double l_imp_52_25_10_013 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_013, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_013 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.013 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.013").l_imp = l_imp_52_25_10_013;
			}

			double r_imp_52_25_10_013 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_013, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_013 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.013 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.013").r_imp = r_imp_52_25_10_013;
			}
			#endregion

			#region 52.25.10.014
			// If this cell reads 2.5, then 2.5 is stored as l_all for code 014. Nothing in this
			// method rounds or rescales a value before storing it.
			double l_all_52_25_10_014 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_014, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_014 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.014 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.014").l_all = l_all_52_25_10_014;
			}

			double r_all_52_25_10_014 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_014, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_014 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.014 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.014").r_all = r_all_52_25_10_014;
			}

			double l_imp_52_25_10_014 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_014, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_014 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.014 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.014").l_imp = l_imp_52_25_10_014;
			}

			double r_imp_52_25_10_014 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_014, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_014 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.014 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.014").r_imp = r_imp_52_25_10_014;
			}
			#endregion

			#region 52.25.10.015
			// A reading of exactly 0 passes the < 0 test and is stored. Only values below zero are
			// rejected.
			double l_all_52_25_10_015 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_015, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_015 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.015 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.015").l_all = l_all_52_25_10_015;
			}

			double r_all_52_25_10_015 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_015, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_015 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.015 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.015").r_all = r_all_52_25_10_015;
			}

			double l_imp_52_25_10_015 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_015, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_015 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.015 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.015").l_imp = l_imp_52_25_10_015;
			}

			double r_imp_52_25_10_015 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_015, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_015 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.015 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.015").r_imp = r_imp_52_25_10_015;
			}
			#endregion

			#region 52.25.10.016
			// If only this block's r_imp cell fails, the other three values for 016 are still
			// stored and result ends false. The method then returns false while the collector
			// already holds the partial data.
			double l_all_52_25_10_016 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_016, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_016 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.016 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.016").l_all = l_all_52_25_10_016;
			}

			double r_all_52_25_10_016 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_016, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_016 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.016 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.016").r_all = r_all_52_25_10_016;
			}

			double l_imp_52_25_10_016 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_016, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_016 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.016 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.016").l_imp = l_imp_52_25_10_016;
			}

			double r_imp_52_25_10_016 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_016, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_016 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.016 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.016").r_imp = r_imp_52_25_10_016;
			}
			#endregion

			#region 52.25.10.017
			// The lambda compares OKPD with ==, which is an exact ordinal string match. The stat
			// entry must therefore carry the code in exactly this form, with no extra spaces.
			double l_all_52_25_10_017 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_017, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_017 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.017 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.017").l_all = l_all_52_25_10_017;
			}

			double r_all_52_25_10_017 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_017, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_017 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.017 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.017").r_all = r_all_52_25_10_017;
			}

			double l_imp_52_25_10_017 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_017, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_017 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.017 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.017").l_imp = l_imp_52_25_10_017;
			}

			double r_imp_52_25_10_017 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_017, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_017 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.017 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.017").r_imp = r_imp_52_25_10_017;
			}
			#endregion

			#region 52.25.10.018
			// Each lookup walks the whole OKPD_STAT list again through Single(), which also scans
			// for duplicates. The cost of the method therefore grows with the length of _okdp_ALL
			// times the number of cells read.
			double l_all_52_25_10_018 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_018, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_018 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.018 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.018").l_all = l_all_52_25_10_018;
			}

			double r_all_52_25_10_018 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_018, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_018 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.018 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.018").r_all = r_all_52_25_10_018;
			}

			double l_imp_52_25_10_018 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_018, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_018 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.018 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.018").l_imp = l_imp_52_25_10_018;
			}

			double r_imp_52_25_10_018 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_018, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_018 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.018 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.018").r_imp = r_imp_52_25_10_018;
			}
			#endregion

			#region 52.25.10.019
			// The blocks are independent. Adding a code means adding its PivotTable row constant,
			// a block here, a write block in WritePivotData, an entry in _okdp_ALL, and, for it to
			// be checked, an entry in _okdp_0XX.
			double l_all_52_25_10_019 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_019, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_019 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.019 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.019").l_all = l_all_52_25_10_019;
			}

			double r_all_52_25_10_019 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_019, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_019 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.019 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.019").r_all = r_all_52_25_10_019;
			}

			double l_imp_52_25_10_019 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_019, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_019 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.019 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.019").l_imp = l_imp_52_25_10_019;
			}

			double r_imp_52_25_10_019 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_019, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_019 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.019 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.019").r_imp = r_imp_52_25_10_019;
			}
			#endregion

			#region 52.25.10.021
			// Codes jump from 019 to 021 and later to 031 and 041. Only codes with a block here
			// are read, whatever else _okdp_ALL lists.
			double l_all_52_25_10_021 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_021, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_021 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.021 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.021").l_all = l_all_52_25_10_021;
			}

			double r_all_52_25_10_021 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_021, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_021 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.021 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.021").r_all = r_all_52_25_10_021;
			}

			double l_imp_52_25_10_021 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_021, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_021 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.021 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.021").l_imp = l_imp_52_25_10_021;
			}

			double r_imp_52_25_10_021 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_021, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_021 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.021 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.021").r_imp = r_imp_52_25_10_021;
			}
			#endregion

			#region 52.25.10.031
			// The 031 to 037 blocks follow. Like the 01x group, they are single-code rows that
			// WritePivotData fills from its per-code dictionary.
			double l_all_52_25_10_031 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_031, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_031 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.031 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.031").l_all = l_all_52_25_10_031;
			}

			double r_all_52_25_10_031 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_031, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_031 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.031 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.031").r_all = r_all_52_25_10_031;
			}

			double l_imp_52_25_10_031 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_031, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_031 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.031 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.031").l_imp = l_imp_52_25_10_031;
			}

			double r_imp_52_25_10_031 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_031, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_031 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.031 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.031").r_imp = r_imp_52_25_10_031;
			}
			#endregion

			#region 52.25.10.032
			double l_all_52_25_10_032 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_032, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_032 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.032 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.032").l_all = l_all_52_25_10_032;
			}

			double r_all_52_25_10_032 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_032, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_032 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.032 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.032").r_all = r_all_52_25_10_032;
			}

			double l_imp_52_25_10_032 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_032, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_032 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.032 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.032").l_imp = l_imp_52_25_10_032;
			}

			double r_imp_52_25_10_032 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_032, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_032 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.032 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.032").r_imp = r_imp_52_25_10_032;
			}
			#endregion

			#region 52.25.10.033
			double l_all_52_25_10_033 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_033, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_033 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.033 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.033").l_all = l_all_52_25_10_033;
			}

			double r_all_52_25_10_033 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_033, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_033 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.033 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.033").r_all = r_all_52_25_10_033;
			}

			double l_imp_52_25_10_033 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_033, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_033 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.033 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.033").l_imp = l_imp_52_25_10_033;
			}

			double r_imp_52_25_10_033 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_033, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_033 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.033 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.033").r_imp = r_imp_52_25_10_033;
			}
			#endregion

			#region 52.25.10.034
			double l_all_52_25_10_034 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_034, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_034 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.034 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.034").l_all = l_all_52_25_10_034;
			}

			double r_all_52_25_10_034 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_034, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_034 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.034 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.034").r_all = r_all_52_25_10_034;
			}

			double l_imp_52_25_10_034 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_034, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_034 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.034 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.034").l_imp = l_imp_52_25_10_034;
			}

			double r_imp_52_25_10_034 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_034, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_034 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.034 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.034").r_imp = r_imp_52_25_10_034;
			}
			#endregion

			#region 52.25.10.035
			double l_all_52_25_10_035 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_035, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_035 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.035 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.035").l_all = l_all_52_25_10_035;
			}

			double r_all_52_25_10_035 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_035, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_035 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.035 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.035").r_all = r_all_52_25_10_035;
			}

			double l_imp_52_25_10_035 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_035, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_035 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.035 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.035").l_imp = l_imp_52_25_10_035;
			}

			double r_imp_52_25_10_035 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_035, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_035 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.035 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.035").r_imp = r_imp_52_25_10_035;
			}
			#endregion

			#region 52.25.10.036
			double l_all_52_25_10_036 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_036, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_036 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.036 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.036").l_all = l_all_52_25_10_036;
			}

			double r_all_52_25_10_036 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_036, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_036 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.036 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.036").r_all = r_all_52_25_10_036;
			}

			double l_imp_52_25_10_036 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_036, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_036 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.036 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.036").l_imp = l_imp_52_25_10_036;
			}

			double r_imp_52_25_10_036 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_036, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_036 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.036 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.036").r_imp = r_imp_52_25_10_036;
			}
			#endregion

			#region 52.25.10.037
			double l_all_52_25_10_037 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_037, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_037 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.037 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.037").l_all = l_all_52_25_10_037;
			}

			double r_all_52_25_10_037 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_037, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_037 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.037 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.037").r_all = r_all_52_25_10_037;
			}

			double l_imp_52_25_10_037 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_037, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_037 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.037 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.037").l_imp = l_imp_52_25_10_037;
			}

			double r_imp_52_25_10_037 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_037, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_037 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.037 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.037").r_imp = r_imp_52_25_10_037;
			}
			#endregion

			#region 52.25.10.041
			// This is the last block read. Its write counterpart is also the last cell group
			// WritePivotData fills.
			double l_all_52_25_10_041 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_041, PivotTable.OKDP_L_ALL);
			if (l_all_52_25_10_041 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.041 л. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.041").l_all = l_all_52_25_10_041;
			}

			double r_all_52_25_10_041 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_041, PivotTable.OKDP_R_ALL);
			if (r_all_52_25_10_041 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.041 руб. всего");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.041").r_all = r_all_52_25_10_041;
			}

			double l_imp_52_25_10_041 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_041, PivotTable.OKDP_L_IMP);
			if (l_imp_52_25_10_041 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.041 л. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.041").l_imp = l_imp_52_25_10_041;
			}

			double r_imp_52_25_10_041 = ExcelUtils.GetDoubleValueOfCellWithError(worksheet, PivotTable.OKDP_52_25_10_041, PivotTable.OKDP_R_IMP);
			if (r_imp_52_25_10_041 < 0)
			{
				Reporter.Report.AddError("Сводная декларация - Ошибка ОКПД 52.25.10.041 руб. имп.");
				result = false;
			}
			else
			{
				DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.041").r_imp = r_imp_52_25_10_041;
			}
			#endregion

			// The success message is logged only when every cell passed. Failures have already
			// been logged one by one as errors above.
			if (result)
			{ Reporter.Report.AddMessage("\tПроверка сводной декларации - Данные - прочитаны успешно"); }
			return result;
		}

		/// <summary>
		/// Sums the Appendix1 rows and overwrites the pivot cells with the totals. It reads neither
		/// the sheet nor the Pivot list, so it can run before or without ReadPivotData. It returns
		/// false only when the progress view is closed during summing; all writes come after the
		/// loops, so in that case no cell has been written.
		/// </summary>
		public bool WritePivotData(Microsoft.Office.Interop.Excel.Worksheet worksheet)
		{
			// The log line includes the sheet name. No closing message is logged on success,
			// unlike ReadPivotData.
			Reporter.Report.AddMessage("\tЗаполнение сводной декларации - " + worksheet.Name);

			// Per-code totals, keyed by each row's raw OKPD text. Only codes that have a write
			// block below reach the sheet; other keys are summed and then dropped.
			Dictionary<string, OKPD_STAT> stats = new Dictionary<string, OKPD_STAT>();
			// Group accumulators: 002 and 003 for the rows the DatabaseStd checks select, and 111
			// for every row with In equal to 0. Values stay unscaled until the write step.
			OKPD_STAT _R52_25_10_002_stat = new OKPD_STAT();
			OKPD_STAT _R52_25_10_003_stat = new OKPD_STAT();
			OKPD_STAT _R52_25_10_111_001_stat = new OKPD_STAT();

			foreach (var appendix in DataCollector.Collector.Appendix1)
			{
				foreach (var row in appendix.AppendixRow)
				{
					// Cancellation is checked once per row, before the row is used, so a close
					// request stops summing at the next row.
					if (_progressView.IsClose) { return false; }

					string okdpsale = row.OKPD;

					// Only rows whose In is 0 contribute. Every other row is skipped entirely,
					// both in the group totals and per code.
					if (row.In == 0)
					{
						// Creates the entry the first time a code is seen, so the += below always
						// has a target.
						if (!stats.ContainsKey(okdpsale))
							stats.Add(okdpsale, new OKPD_STAT());
						// Each row adds Sale times Volume to l and Sale times CostSale to r.
						// Example: Sale 3, Volume 0.5 and CostSale 120 add 1.5 and 360, which are
						// later written as 0.15 and 0.36.
						stats[okdpsale].l_all += row.Sale * row.Volume;
						stats[okdpsale].r_all += row.Sale * row.CostSale;

						// The 111 total takes every row with In equal to 0, whatever its code. It
						// therefore equals the sum over all per-code entries, including codes that
						// are never written.
						_R52_25_10_111_001_stat.l_all += row.Sale * row.Volume;
						_R52_25_10_111_001_stat.r_all += row.Sale * row.CostSale;

						// 002 is tested first, so a code that passes both checks is counted only
						// under 002, because of the else-if.
						if (DatabaseStd.CheckOKDP002Code(okdpsale))
						{
							_R52_25_10_002_stat.l_all += row.Sale * row.Volume;
							_R52_25_10_002_stat.r_all += row.Sale * row.CostSale;
						}
						else if (DatabaseStd.CheckOKDP003Code(okdpsale))
						{
							_R52_25_10_003_stat.l_all += row.Sale * row.Volume;
							_R52_25_10_003_stat.r_all += row.Sale * row.CostSale;
						}

						// ToUpper makes the test case-insensitive, so "ru" also counts as "RU".
						// ProductCountryID must not be null, or the call throws. Rows from any
						// other country add to both the _all and _imp fields, so for non-negative
						// inputs each _imp sum is at most its _all sum.
						if (row.ProductCountryID.ToUpper() != "RU")
						{
							stats[okdpsale].l_imp += row.Sale * row.Volume;
							stats[okdpsale].r_imp += row.Sale * row.CostSale;

							_R52_25_10_111_001_stat.l_imp += row.Sale * row.Volume;
							_R52_25_10_111_001_stat.r_imp += row.Sale * row.CostSale;

							// The group routing is repeated for the _imp fields, so a group's _imp
							// sum covers exactly those rows of its _all sum that are not "RU".
							if (DatabaseStd.CheckOKDP002Code(okdpsale))
							{
								_R52_25_10_002_stat.l_imp += row.Sale * row.Volume;
								_R52_25_10_002_stat.r_imp += row.Sale * row.CostSale;
							}
							else if (DatabaseStd.CheckOKDP003Code(okdpsale))
							{
								_R52_25_10_003_stat.l_imp += row.Sale * row.Volume;
								_R52_25_10_003_stat.r_imp += row.Sale * row.CostSale;
							}
						}
					}
				}
			}

			// Fallback entry for codes that have no rows: each per-code block below switches to
			// key "0" when its own code is missing. Dictionary.Add throws ArgumentException if a
			// row already used "0" as its OKPD, so that text must not appear as a row code.
			stats.Add("0", new OKPD_STAT());
			stats["0"].l_all += 0;
			stats["0"].r_all += 0;
			stats["0"].l_imp += 0;
			stats["0"].r_imp += 0;

			#region Write Data
			// The address is built by concatenating the column constant and the row constant into
			// an A1 reference; if they were "D" and "12", the address would be "D12". Range with
			// the same start and end is that single cell.
			string PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_111;
			// Value2 takes the plain double. l-values are divided by 10.0 and r-values by 1000.0
			// here, so the sheet holds scaled values. ReadPivotData reads them back unchanged, and
			// CheckData applies the matching factors.
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_111_001_stat.l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_111;
			// Example: an r_all sum of 250000 from the rows is written as 250.
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_111_001_stat.r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_111;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_111_001_stat.l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_111;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_111_001_stat.r_imp / 1000.0);

			// The 002 and 003 group cells come from the group accumulators, not from the
			// dictionary.
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_002;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_002_stat.l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_002;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_002_stat.r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_002;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_002_stat.l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_002;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_002_stat.r_imp / 1000.0);


			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_003;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_003_stat.l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_003;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_003_stat.r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_003;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_003_stat.l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_003;
			worksheet.Range[PivotCell, PivotCell].Value2 = (_R52_25_10_003_stat.r_imp / 1000.0);

			// From here on each code uses its own dictionary entry. The literal must match the row
			// OKPD text exactly, because the dictionary uses default ordinal string equality.
			string okdpsalecode = "52.25.10.011";
			// Without this switch the indexer would throw KeyNotFoundException for a code that had
			// no rows. With it, the code's four cells get the fallback entry's values.
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_011;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_011;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_011;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_011;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			// Each block writes the code literal and the PivotTable row constant separately, so
			// the two must be kept paired by hand whenever a block is copied.
			okdpsalecode = "52.25.10.012";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_012;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_012;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_012;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_012;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.013";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_013;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_013;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_013;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_013;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.014";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_014;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_014;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_014;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_014;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.015";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_015;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_015;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_015;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_015;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.016";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_016;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_016;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_016;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_016;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.017";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_017;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_017;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_017;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_017;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.018";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_018;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_018;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_018;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_018;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.019";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_019;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_019;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_019;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_019;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.021";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_021;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_021;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_021;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_021;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			// The 031 to 037 codes use the same lookup-or-fallback scheme as the 01x codes.
			okdpsalecode = "52.25.10.031";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_031;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_031;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_031;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_031;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.032";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_032;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_032;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_032;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_032;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.033";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_033;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_033;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_033;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_033;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.034";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_034;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_034;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_034;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_034;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.035";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_035;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_035;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_035;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_035;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.036";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_036;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_036;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_036;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_036;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			okdpsalecode = "52.25.10.037";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_037;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_037;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_037;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_037;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);

			// This is the last write block. A code that is summed into the dictionary but not
			// listed in these blocks still counts toward the 111 total, and toward 002 or 003 if
			// it passes their checks, yet has no cell of its own.
			okdpsalecode = "52.25.10.041";
			if (!stats.ContainsKey(okdpsalecode)) { okdpsalecode = "0"; }
			PivotCell = PivotTable.OKDP_L_ALL + PivotTable.OKDP_52_25_10_041;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_all / 10.0);
			PivotCell = PivotTable.OKDP_R_ALL + PivotTable.OKDP_52_25_10_041;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_all / 1000.0);
			PivotCell = PivotTable.OKDP_L_IMP + PivotTable.OKDP_52_25_10_041;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].l_imp / 10.0);
			PivotCell = PivotTable.OKDP_R_IMP + PivotTable.OKDP_52_25_10_041;
			worksheet.Range[PivotCell, PivotCell].Value2 = (stats[okdpsalecode].r_imp / 1000.0);
			#endregion

			// No false path follows the loops; the only false return is the cancellation inside
			// them.
			return true;
		}

		/// <summary>
		/// Recomputes the totals from Appendix1 with the same rules as WritePivotData and compares
		/// them with the values ReadPivotData stored. l-value mismatches are errors and make the
		/// result false; r-value mismatches are warnings only and leave the result unchanged. It
		/// needs the single Pivot from ReadPivotData, and any change to the summing rules here must
		/// be mirrored in WritePivotData, or the written sheet will fail this check.
		/// </summary>
		public bool CheckData()
		{
			Reporter.Report.AddMessage("\tПроверка сводной декларации - Данные - проверка");
			bool result = true;
			Dictionary<string, OKPD_STAT> stats = new Dictionary<string, OKPD_STAT>();
			OKPD_STAT _R52_25_10_002_stat = new OKPD_STAT();
			OKPD_STAT _R52_25_10_003_stat = new OKPD_STAT();
			OKPD_STAT _R52_25_10_111_001_stat = new OKPD_STAT();

			string okdpsale;

			foreach (var appendix in DataCollector.Collector.Appendix1)
			{
				foreach (var row in appendix.AppendixRow)
				{
					// A close request returns false without logging either the success or the
					// failure message.
					if (_progressView.IsClose) { return false; }

					okdpsale = row.OKPD;

					if (row.In == 0)
					{
						if (!stats.ContainsKey(okdpsale))
							stats.Add(okdpsale, new OKPD_STAT());
						// l is divided by 10.0 for each row, which puts it on the sheet's scale
						// for a direct comparison. r stays raw, and the sheet value is multiplied
						// by 1000 instead. Example: Sale 4 and Volume 0.25 add 0.1 here, matching
						// a sheet value of 0.1.
						stats[okdpsale].l_all += row.Sale * row.Volume / 10.0;
						stats[okdpsale].r_all += row.Sale * row.CostSale;

						// The group routing is identical to WritePivotData's: 111 takes every row,
						// and 002 is tested before 003.
						_R52_25_10_111_001_stat.l_all += row.Sale * row.Volume / 10.0;
						_R52_25_10_111_001_stat.r_all += row.Sale * row.CostSale;

						if (DatabaseStd.CheckOKDP002Code(okdpsale))
						{
							_R52_25_10_002_stat.l_all += row.Sale * row.Volume / 10.0;
							_R52_25_10_002_stat.r_all += row.Sale * row.CostSale;
						}
						else if (DatabaseStd.CheckOKDP003Code(okdpsale))
						{
							_R52_25_10_003_stat.l_all += row.Sale * row.Volume / 10.0;
							_R52_25_10_003_stat.r_all += row.Sale * row.CostSale;
						}

						// Import routing must match WritePivotData exactly. The same rule that
						// ProductCountryID must not be null applies here.
						if (row.ProductCountryID.ToUpper() != "RU")
						{
							stats[okdpsale].l_imp += row.Sale * row.Volume / 10.0;
							stats[okdpsale].r_imp += row.Sale * row.CostSale;

							_R52_25_10_111_001_stat.l_imp += row.Sale * row.Volume / 10.0;
							_R52_25_10_111_001_stat.r_imp += row.Sale * row.CostSale;

							if (DatabaseStd.CheckOKDP002Code(okdpsale))
							{
								_R52_25_10_002_stat.l_imp += row.Sale * row.Volume / 10.0;
								_R52_25_10_002_stat.r_imp += row.Sale * row.CostSale;
							}
							else if (DatabaseStd.CheckOKDP003Code(okdpsale))
							{
								_R52_25_10_003_stat.l_imp += row.Sale * row.Volume / 10.0;
								_R52_25_10_003_stat.r_imp += row.Sale * row.CostSale;
							}
						}
					}
				}
			}


			// tmp holds the computed value and tmp1 the sheet value, which is the order in which
			// the messages print them.
			double tmp, tmp1;
			// l comparison: apxEqual_ passes when the two values, each rounded to two decimals,
			// differ by at most 0.01, or when they print the same with two decimals.
			if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").l_all, _R52_25_10_111_001_stat.l_all))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").l_all;
				tmp = _R52_25_10_111_001_stat.l_all;
				Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.111_l_all, расчетное {0:0.00} - указано {1:0.00}", tmp, tmp1));
				result = false;
			}
			// The r comparison works in whole units of the row sums. The sheet value times 1000
			// and the computed sum are each rounded to a long and must agree within 5% of the
			// sheet side. Example: a sheet value of 2.000 gives 2000; a computed 2080 differs by
			// 80 and passes against a tolerance of 100, while 2120 fails.
			if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").r_all * 1000), Convert.ToInt64(_R52_25_10_111_001_stat.r_all)))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").r_all * 1000;
				tmp = _R52_25_10_111_001_stat.r_all;
				// Only a warning: result is not changed, so r-value differences never make
				// CheckData return false. Both numbers are divided by 1000 again, so the message
				// shows them on the sheet's scale.
				Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.111_r_all, расчетное {0:0.000} - указано {1:0.000}", tmp / 1000, tmp1 / 1000));
			}

			// The _imp comparisons mirror the _all ones, with the same split between errors and
			// warnings.
			if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").l_imp, _R52_25_10_111_001_stat.l_imp))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").l_imp;
				tmp = _R52_25_10_111_001_stat.l_imp;
				Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.111_l_imp, расчетное {0:0.00} - указано {1:0.00}", tmp, tmp1));
				result = false;
			}
			// Convert.ToInt64 throws OverflowException when a value lies outside the long range,
			// so an extremely large sheet entry ends the check with an exception.
			if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").r_imp * 1000), Convert.ToInt64(_R52_25_10_111_001_stat.r_imp)))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.111").r_imp * 1000;
				tmp = _R52_25_10_111_001_stat.r_imp;
				Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.111_r_imp, расчетное {0:0.000} - указано {1:0.000}", tmp / 1000, tmp1 / 1000));
			}


			// In the 002 group checks the computed side is zero when no row passes
			// CheckOKDP002Code. A non-zero sheet value such as 0.05 then fails the l test: 500
			// against 0 exceeds the gap of 100, and "0.05" differs from "0.00".
			if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").l_all, _R52_25_10_002_stat.l_all))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").l_all;
				tmp = _R52_25_10_002_stat.l_all;
				Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.002_l_all, расчетное {0:0.00} - указано {1:0.00}", tmp, tmp1));
				result = false;
			}
			// With the sheet value at 0 the tolerance is also 0, so any non-zero computed r sum,
			// even 1, is reported.
			if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").r_all * 1000), Convert.ToInt64(_R52_25_10_002_stat.r_all)))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").r_all * 1000;
				tmp = _R52_25_10_002_stat.r_all;
				Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.002_r_all, расчетное {0:0.000} - указано {1:0.000}", tmp / 1000, tmp1 / 1000));
			}

			if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").l_imp, _R52_25_10_002_stat.l_imp))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").l_imp;
				tmp = _R52_25_10_002_stat.l_imp;
				Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.002_l_imp, расчетное {0:0.00} - указано {1:0.00}", tmp, tmp1));
				result = false;
			}
			if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").r_imp * 1000), Convert.ToInt64(_R52_25_10_002_stat.r_imp)))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.002").r_imp * 1000;
				tmp = _R52_25_10_002_stat.r_imp;
				Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.002_r_imp, расчетное {0:0.000} - указано {1:0.000}", tmp / 1000, tmp1 / 1000));
			}


			// For the 003 checks, the computed side excludes rows already counted under 002.
			if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").l_all, _R52_25_10_003_stat.l_all))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").l_all;
				tmp = _R52_25_10_003_stat.l_all;
				Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.003_l_all, расчетное {0:0.00} - указано {1:0.00}", tmp, tmp1));
				result = false;
			}
			// Rounding to long first means fractions of a unit in the raw sums are ignored; 1999.6
			// and 2000.4 both become 2000.
			if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").r_all * 1000), Convert.ToInt64(_R52_25_10_003_stat.r_all)))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").r_all * 1000;
				tmp = _R52_25_10_003_stat.r_all;
				Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.003_r_all, расчетное {0:0.000} - указано {1:0.000}", tmp / 1000, tmp1 / 1000));
			}

			if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").l_imp, _R52_25_10_003_stat.l_imp))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").l_imp;
				tmp = _R52_25_10_003_stat.l_imp;
				Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.003_l_imp, расчетное {0:0.00} - указано {1:0.00}", tmp, tmp1));
				result = false;
			}
			if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").r_imp * 1000), Convert.ToInt64(_R52_25_10_003_stat.r_imp)))
			{
				tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == "52.25.10.003").r_imp * 1000;
				tmp = _R52_25_10_003_stat.r_imp;
				Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД 52.25.10.003_r_imp, расчетное {0:0.000} - указано {1:0.000}", tmp / 1000, tmp1 / 1000));
			}


			// Per-code checks cover only codes listed in DatabaseStd._okdp_0XX that also occur in
			// rows with In equal to 0. A listed code with no such row is not compared, whatever
			// the sheet holds for it. Each listed code must also have an entry in the Pivot list,
			// or Single() throws.
			foreach (string okdpkey in DatabaseStd._okdp_0XX)
			{
				if (stats.ContainsKey(okdpkey))
				{
					OKPD_STAT st = stats[okdpkey];
					// The same l and r tests as for the groups, with the code inserted into each
					// message.
					if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).l_all, st.l_all))
					{
						tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).l_all;
						tmp = st.l_all;
						Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД {0} l_all, расчетное {1:0.00} - указано {2:0.00}", okdpkey, tmp, tmp1));
						result = false;
					}
					if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).r_all * 1000), Convert.ToInt64(st.r_all)))
					{
						tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).r_all * 1000;
						tmp = st.r_all;
						Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД {0} r_all, расчетное {1:0.000} - указано {2:0.000}", okdpkey, tmp / 1000, tmp1 / 1000));
					}

					if (!apxEqual_(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).l_imp, st.l_imp))
					{
						tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).l_imp;
						tmp = st.l_imp;
						Reporter.Report.AddError(string.Format("Сводная декларация - Ошибка в данных ОКПД {0} l_imp, расчетное {1:0.00} - указано {2:0.00}", okdpkey, tmp, tmp1));
						result = false;
					}
					// In the per-code messages the code takes placeholder {0}, so the amounts move
					// to {1} and {2}.
					if (!apxEqual(Convert.ToInt64(DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).r_imp * 1000), Convert.ToInt64(st.r_imp)))
					{
						tmp1 = DataCollector.Collector.Pivot.Single().OKPD_STAT.Single(v => v.OKPD == okdpkey).r_imp * 1000;
						tmp = st.r_imp;
						Reporter.Report.AddWarning(string.Format("Сводная декларация - Ошибка в данных ОКПД {0} r_imp, расчетное {1:0.000} - указано {2:0.000}", okdpkey, tmp / 1000, tmp1 / 1000));
					}
				}
			}

			// Exactly one of the two summary messages is logged, chosen by result alone, so a run
			// that produced only r warnings still logs success.
			if (result)
			{ Reporter.Report.AddMessage("\tПроверка сводной декларации - Данные - проверка успешно"); }
			else
			{ Reporter.Report.AddMessage("\tПроверка сводной декларации - Данные - проверка ошибка"); }            
			return result;
		}
		
		/// <summary>
		/// Integer form of the tolerance test. It passes when v2 is within 5% of v1, with that 5%
		/// computed in single precision and rounded to the nearest integer. The tolerance depends
		/// on v1 only, so swapping the arguments can change the outcome.
		/// </summary>
		private bool apxEqual(int v1, int v2)
		{
			int skew = Convert.ToInt32(Convert.ToSingle(v1) * 0.05);
			if (Math.Abs(v1 - v2) > skew) return false;
			return true;
		}

		/// <summary>
		/// Tolerance test used for every r comparison: 5% of v1, rounded to a long, is the largest
		/// allowed gap. Example: v1 1000 and v2 1049 give skew 50 and gap 49, which passes; v2 1051
		/// fails. When v1 is 0 only v2 equal to 0 passes, and a negative v1 gives a negative skew
		/// that no gap can meet.
		/// </summary>
		private bool apxEqual(long v1, long v2) {
			long skew = Convert.ToInt64(Convert.ToDouble(v1) * 0.05);
			if (Math.Abs(v1 - v2) > skew) return false;
			return true;
		}

		/// <summary>
		/// Two-decimal comparison used for every l value. Each side is first rounded to two places
		/// with Math.Round, which by default rounds exact halves to even, then scaled so that 0.01
		/// becomes 100. Convert.ToInt64 rounds the product to the nearest whole number, which
		/// absorbs a product that lands just below a whole value.
		/// </summary>
		private bool apxEqual_(double value1, double value2) {
			long c1 = Convert.ToInt64(Math.Round(value1, 2) * 10000);
			long c2 = Convert.ToInt64(Math.Round(value2, 2) * 10000);

			// A gap of at most 100 means the rounded values differ by no more than 0.01. Example:
			// 12.344 and 12.349 round to 12.34 and 12.35, scale to 123400 and 123500, and pass;
			// 12.344 and 12.356 give 123400 and 123600 and fall through to the text test.
			long skew = 100;
			if (Math.Abs(c1 - c2) <= skew) { return true; }
			// Second test: equal when both values format to the same two-decimal text. Both sides
			// use the current culture, so the decimal separator cannot cause a mismatch.
			if (string.Format("{0:0.00}", value1) == string.Format("{0:0.00}", value2)) { return true; }
			return false;
		}
	}
}
