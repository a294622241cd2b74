/*
 * Lets the user enter parameter values for a named stored procedure or function, then run it or
 * copy its command text. The parameter rows (Name, Type, Required) come from the data source given
 * to the constructor; on Load an unbound Value column is added and two audit parameters are
 * prefilled. Both action buttons run the same chain: a required-value check, a type check built
 * from GetParameterInfo and IsValueStringValid, then ConstructProcCommandString. That last step
 * builds the command on the shared GlobalItems.oConnectionServer.DatabaseFunctions object, which
 * is then read for its text or executed. Each step stops at the first failing row and reports it
 * in a message box.
 */
using System;
using Calranex.Utility;
using IBM.Data.Informix;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using My;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
	public partial class FrmStoredProcedureExecute : Form
	{
		private readonly string _storedProcName;
		private UltraDataSource _procDataSource;
		/// <summary>
		/// Chooses between ExecuteProc with an out return value (function) and plain ExecuteProc
		/// (procedure).
		/// </summary>
		private bool _isFunction;

		public FrmStoredProcedureExecute(string pStoredProcName, UltraDataSource pProcDataSource, bool pIsFunction)
        {
            // The Load handler binds this source to the grid, so a missing source is rejected
            // here, before any control is built.
            if (pProcDataSource is null)
            {
                throw new ArgumentException("Null data source passed for the ProcDatasource parameter in FrmStoredProcedureExecute constructor");
            }

            _storedProcName = pStoredProcName;
			_procDataSource = pProcDataSource;
			_isFunction = pIsFunction;

			// Runs after the fields are set; the Load handler reads them once the form is shown.
			InitializeComponent();
		}

		private void FrmStoredProcedureExecute_Load(object sender, EventArgs e)
		{
			Text = "Execute procedure: " + _storedProcName;
			// Binding creates the Name, Type and Required columns laid out in the designer. The
			// columns must exist before the resize loop and the added Value column below.
			gridParams.DataSource = _procDataSource;

			foreach (UltraGridColumn currentColumn in gridParams.DisplayLayout.Bands[0].Columns)
				currentColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows);

			//Add value column because it does not come from db
			gridParams.DisplayLayout.Bands[0].Columns.Add("Value", "Value");

			// Set again after the Value column is added, so the new last column takes up the
			// remaining width.
			gridParams.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            foreach (UltraGridRow currentRow in gridParams.Rows)
            {
                if (currentRow.GetCellValue("Name").ToString().Equals("pAuditAlias"))
                    currentRow.Cells["Value"].Value = Environment.UserDomainName + "\\" + Environment.UserName;
                else if (currentRow.GetCellValue("Name").ToString().Equals("pAuditComponent"))
                    currentRow.Cells["Value"].Value = "CUDLI";
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

        private void ButtonShowCommand_Click(object sender, EventArgs e)
        {
            // The order matters: all required values, then all typed values, then the command
            // build. The command text read below exists only after ConstructProcCommandString has
            // started a new command.
            if (!AreAllRequiredParametersProvided())
                return;

            if (!AreAllProvidedValuesValid())
                return;

            if (!ConstructProcCommandString())
                return;

            // Returns the text of the command just built by ConstructProcCommandString on the same
            // shared DatabaseFunctions object.
            var currentCommandString = GlobalItems.oConnectionServer.DatabaseFunctions.GetProcString();
            System.Windows.Forms.Clipboard.SetText(currentCommandString);
            MessageBox.Show("Proc copied to clipboard:" + Environment.NewLine + currentCommandString);
        }

        private void ButtonExecutProc_Click(object sender, EventArgs e)
        {
            if (!AreAllRequiredParametersProvided())
                return;

            if (!AreAllProvidedValuesValid())
                return;

            if (!ConstructProcCommandString())
                return;

            // Only failed results reach the log call at the end; each successful branch returns
            // early.
            DbFetchResult tempDbFetchResult;
            if (_isFunction)
            {
                string tempRetuned;
                // A function's result comes back through the out parameter. It is shown and also
                // copied to the clipboard, which takes no empty text (a NULL return comes back "").
                tempDbFetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.ExecuteProc(out tempRetuned, "", false);
                if (tempDbFetchResult.Successful)
                {
                    if (!string.IsNullOrEmpty(tempRetuned))
                        System.Windows.Forms.Clipboard.SetText(tempRetuned);
                    MessageBox.Show("Function exectued, return (copied to clipboard)=" + tempRetuned);
                    return;
                }
            }
            else
            {
                tempDbFetchResult = GlobalItems.oConnectionServer.DatabaseFunctions.ExecuteProc();
                if (tempDbFetchResult.Successful)
                {
                    MessageBox.Show("Procedure executed");
                    return;
                }
            }

            // Reached from both branches when Successful is false.
            Logger.Log("(error) executing stored proc:" + tempDbFetchResult, true, true, false, false, true, false, false);
        }

        private void GridParams_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only cells at visible position 3 can be activated, which is the Value column added
            // after Name, Type and Required (positions 0 to 2). As a result, only values can be
            // edited.
            if (e.Cell.Column.Header.VisiblePosition != 3) e.Cancel = true;
        }

        /// <summary>
        /// Starts a fresh command on the shared DatabaseFunctions object, discarding whatever was
        /// built before. Rows with no value are left out, so empty optional parameters are not
        /// sent. Returns false if a row's type string can't be mapped.
        /// </summary>
        private bool ConstructProcCommandString()
        {
            var tempAdoNetDatabaseFunctions = GlobalItems.oConnectionServer.DatabaseFunctions;
            tempAdoNetDatabaseFunctions.StartNewCommand(_storedProcName, false);

            foreach (UltraGridRow currentParam in gridParams.Rows)
            {
                if (currentParam.Cells["Value"].Value != null && !string.IsNullOrEmpty(currentParam.Cells["value"].Value.ToString()))
                {
                    if (!GetParameterInfo(currentParam.Cells["type"].Value.ToString(), out IfxType tempParamType, out int tempParamLength))
                    {
                        MessageBox.Show("Invalid value for parameter:" + currentParam.Cells["name"].Value);
                        return false;
                    }

                    // The value goes on as the raw text typed in the grid; only its IfxType comes
                    // from the parsed type string.
                    tempAdoNetDatabaseFunctions.AddCommandParam(currentParam.Cells["name"].Value.ToString(),
                                                    tempParamType, currentParam.Cells["value"].Value.ToString(), false, true);
                }
            }

            return true;
        }

        /// <summary>
        /// The Required cell is cast straight to bool. The first required row whose value is null
        /// or empty stops the check, and its name is shown.
        /// </summary>
        private bool AreAllRequiredParametersProvided()
        {
            foreach (UltraGridRow currentRow in gridParams.Rows)
            {
                if ((bool)currentRow.Cells["required"].Value)
                {
                    if (currentRow.Cells["value"].Value is null || string.IsNullOrEmpty(currentRow.Cells["value"].Value.ToString()))
                    {
                        MessageBox.Show("Not all required parameters are provided.  Missing:" + currentRow.Cells["name"].Value);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks only rows that have a value, so empty optional rows pass. An unknown type or a
        /// value that fails IsValueStringValid ends the loop with a message naming that parameter.
        /// </summary>
        private bool AreAllProvidedValuesValid()
        {
            foreach (UltraGridRow currentParam in gridParams.Rows)
            {
                if (currentParam.Cells["value"].Value != null && !string.IsNullOrEmpty(currentParam.Cells["value"].Value.ToString()))
                {
                    if (!GetParameterInfo(currentParam.Cells["type"].Value.ToString(), out IfxType tempParamType, out int tempParamLength))
                    {
                        MessageBox.Show("Invalid value for parameter:" + currentParam.Cells["name"].Value);
                        return false;
                    }

                    if (!IsValueStringValid(currentParam.Cells["value"].Value.ToString(), tempParamType, tempParamLength))
                    {
                        MessageBox.Show("Invalid value for parameter:" + currentParam.Cells["name"].Value);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Converts a type string such as "varchar(255)" into an IfxType and a length. A type
        /// written without parentheses gets length 0. Returns false, with pType still Null, for an
        /// empty or unrecognised type.
        /// </summary>
        private bool GetParameterInfo(string pTypeString, out IfxType pType, out int pLength)
        {
            pType = IfxType.Null;
            pLength = 0;

            if (pTypeString is null || pTypeString.Length == 0)
            {
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                return false;
            }

            //Get parameter length from varchar(255)
            if (pTypeString.EndsWith(")"))
            {
                int tempOpenParen = pTypeString.IndexOf('(');
                // A result of -1 means there is no '(' at all; 0 means no type name comes before
                // it. Both cases are rejected.
                if (tempOpenParen < 1)
                {
                    Logger.Log("(error) finding length from parameter in GetParameterInfo:" + pTypeString, true, true, false, false, false, false, false);
                    if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                    return false;
                }
                else if (!int.TryParse(pTypeString.Substring(tempOpenParen + 1).Replace(")", ""), out pLength))
                {
                    if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                    Logger.Log("(error) getting length from parameter in GetParameterInfo:" + pTypeString, true, true, false, false, false, false, false);
                    return false;
                }

                // For "varchar(255)", '(' is at index 7, so "255)" becomes "255" and pLength is
                // 255. Remove(7) leaves "varchar", which maps to VarChar below.
                pTypeString = pTypeString.Remove(tempOpenParen);
            }

            // The match ignores case because the string is upper-cased first. UNIQUEIDENTIFIER is
            // sent as Char, BIT and TINYINT as SmallInt, and VARBINARY as Blob.
            switch ((pTypeString ?? "").ToUpper())
            {
                case "UNIQUEIDENTIFIER":
                case "CHAR":
                    pType = IfxType.Char;
                    break;

                case "BIT":
                case "TINYINT":
                case "SMALLINT":
                    pType = IfxType.SmallInt;
                    break;

                case "INT":
                    pType = IfxType.Integer;
                    break;

                case "TEXT":
                    pType = IfxType.Text;
                    break;

                case "LVARCHAR":
                    pType = IfxType.LVarChar;
                    break;

                case "VARCHAR":
                    pType = IfxType.VarChar;
                    break;

                case "NVARCHAR":
                    pType = IfxType.NVarChar;
                    break;

                case "DATETIME":
                    pType = IfxType.DateTime;
                    break;

                case "BIGINT":
                    pType = IfxType.BigInt;
                    break;

                case "VARBINARY":
                    pType = IfxType.Blob;
                    break;

                default:
                    if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                    Logger.Log("(error) invalid type string encountered in GetParameterInfo:" + pTypeString, true, true, false, false, false, false, false);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the typed text against the type and length from GetParameterInfo. No value is
        /// converted here; the text is only checked.
        /// </summary>
        private bool IsValueStringValid(string pValue, IfxType pType, int pLength)
        {
            switch (pType)
            {
                case IfxType.Null:
                    return false;

                case IfxType.Char:
                case IfxType.Text:
                case IfxType.VarChar:
                case IfxType.NVarChar:
                case IfxType.LVarChar:
                    // Compares the string's character count against the declared length; a type
                    // declared without one (length 0, e.g. TEXT) takes any length.
                    return pLength == 0 || pValue.Length <= pLength;

                case IfxType.Blob:
                    // A binary value is passed on as typed; the server checks it.
                    return true;

                case IfxType.Date:
                case IfxType.DateTime:
                    // Parsing uses the current culture, so which date texts are accepted depends
                    // on the machine's regional settings.
                    return DateTime.TryParse(pValue, out _);

                case IfxType.SmallInt:
                    // BIT and TINYINT also land here, so they accept any value from -32768 to
                    // 32767. For example, "40000" is rejected.
                    return short.TryParse(pValue, out _);

                case IfxType.Integer:
                    return int.TryParse(pValue, out _);

                case IfxType.BigInt:
                    return long.TryParse(pValue, out _);

                default:
                    // Reached for any IfxType that has no case above; the row is then reported as
                    // invalid.
                    Logger.Log("(error) invalie type encountered in IsValueStringValid:" + pType.ToString(), true, true, false, false, false, false, false);
                    return false;
            }
        }
    }
}
