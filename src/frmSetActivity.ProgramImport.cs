/*
 * Imports activity program rows from a table returned by frmImportInfo, checks each row, and
 * writes each accepted row to the database with its own statement. btnprogramImport_Click builds
 * the expected header texts and hands them to the dialog. For every returned row it reads the
 * cells by the same header keys, runs the checks in a fixed order and resolves related records
 * with queries before assembling the write statement. Each rejected row adds its 1-based number
 * and a reason to one accumulated text. Success and failure counts are kept so one message box can
 * report all three at the end. Each written row is also put at the top of lbxProgram, and the
 * owning frmLottery is asked to refresh.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;

using albezo.Code;

namespace albezo
{
    public partial class frmSetActivity : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {

        #region 程序导入

        /// <summary>
        /// Handles the import button. Within a row the first failing check rejects it through
        /// continue, so each rejected row gets exactly one reason. Rows written earlier stay
        /// written when a later row fails.
        /// </summary>
        private void btnprogramImport_Click(object sender, EventArgs e)
        {
            // Some failures are not inside an inner try, such as a header key missing from the
            // returned table or an error in the bonus-mode or write queries. Such an exception
            // leaves the loop at that row and skips the summary box, showing only the exception
            // message.
            try
            {

                // Header texts for the import template, 38 entries, each looked up with
                // LangHelper.GetValue under Langt. Each of these keys is used again below to read
                // a cell from every row. A read only works if the returned table has a column
                // whose name matches the looked-up text exactly, so a key changed here must be
                // changed in the matching read too.
                string[] strarrProgram = new string[] {
                  LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(111670))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(111720))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130440))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130492))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130544))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130596))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130648))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130700))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130752))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130804))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130856))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130908))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130960))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131012))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131064))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131116))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131168))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131220))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131272))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131324))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131376))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131428))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131480))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131532))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131584))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131636))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131688))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131740))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131792))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131844))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131896))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131948))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132000))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132052))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132104))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132156))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132208))
                ,LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132260))
                };

                frmImportInfo dlg = new frmImportInfo();
                // The dialog receives the header list, and below it the template name, before
                // ShowImport is called; these must be set first because ShowImport is what
                // produces the table.
                dlg.SysColumn = strarrProgram;

                dlg.TemplateName = LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132312));
                dlg.IsMustFixColumnNum = true;
                // A null table ends the handler without any message and without touching the
                // database or lbxProgram.
                DataTable dt = dlg.ShowImport();
                if (dt == null)
                {
                    return;
                }

                // strFalse collects the reasons for all rejected rows. Each entry is a prefix
                // text, then the row number i + 1, then a reason text, so the third data row is
                // reported as 3.
                string strFalse = "";

                // Every path through the loop increments exactly one of these counters. Their sum
                // therefore equals the number of rows processed, unless an exception reaches the
                // outer catch.
                int iSuccess = 0;
                int iErr = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The free-text cells pass through units.SafeSqlLiteral because they are
                    // concatenated into statement text further down. The flag cells below skip it,
                    // since they are replaced by one of two fixed strings.
                    string BonusModeName = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(111670))].ToString());
                    string ProName = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(111720))].ToString());

                    // Two-valued flag: the cell text is compared with one fixed string. A match
                    // gives the first fixed result and anything else gives the second, so a blank
                    // or misspelled cell silently becomes the second value rather than an error.
                    // Every flag column below uses this same mapping.
                    string ProPapr_billIsSingle = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131428))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_IsSealedAuto = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131480))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_IsOpenPrintCheckCode = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131324))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    // The item ID is used only to find the item name and in one error message; the
                    // written row gets the name, not the ID.
                    string ProPapr_itemID = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130440))].ToString());
                    string ProPapr_itemName = "";
                    try
                    {
                        // Filters the table bound to cmbprogram_Mainpart with an expression built
                        // around the ID and takes one column of the first match. No match, a
                        // DataSource that is not a DataTable, or a bad filter all throw. The
                        // exception is swallowed and the name stays empty, so the row is rejected
                        // at the empty-name check.
                        ProPapr_itemName = ((DataTable)cmbprogram_Mainpart.DataSource).Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132364) + ProPapr_itemID + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452))[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(63148)].ToString();
                    }
                    catch
                    { }

                    string ProPapr_BettingMode = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130544))].ToString());
                    string ProPapr_BettingIsSingle = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130596))].ToString());
                    string ProPapr_ModeDigitalBonusAuto = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130700))].ToString());
                    string ProPapr_ModeDigitalBonusLimit = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130752))].ToString());
                    string ProPapr_ModeLateSellDeadlineValueSP = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131376))].ToString());
                    string ProPapr_BettingModeCount = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130648))].ToString());
                    string ProPapr_ModeDigitalBonus = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130804))].ToString());
                    string ProPapr_AwardType = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131272))].ToString());
                    string ProPapr_SalesTimeDeduct = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131064))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_ProportionOfSeller = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131116))].ToString());
                    string ProPapr_TicketPrintMode = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131168))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_ModeHighBonus48 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131220))].ToString());
                    string ProPapr_HighIsSingle = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130856))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_ModeHighBonus = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131012))].ToString());
                    string ProPapr_ModeLateSellDeadlineValueXP = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131636))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_RollingCodeC = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131688))].ToString());
                    // RollingCodeC_Name starts as a fixed default. It is replaced only when the
                    // lookup in units.program_RollingNoticeDirectDataTable finds a matching row,
                    // so an unknown rolling code keeps the default instead of rejecting the row.
                    string RollingCodeC_Name = vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(46352);

                    try
                    {
                        RollingCodeC_Name = units.program_RollingNoticeDirectDataTable().Select(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132414) + ProPapr_RollingCodeC + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452))[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(62016)].ToString();
                    }
                    catch { }

                    string ProPapr_ModeDigitalDeadlineAutoEnable48 = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132052))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_HighIsSingle64 = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131948))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_ModeHighBonus64 = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132000))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_ModeDigitalRollingCode = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131740))].ToString());
                    string ProPapr_ModeDigitalBonus48 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131792))].ToString());
                    string ProPapr_ModeDigitalTicketPrintMode = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131844))].ToString());
                    string ProPapr_ModeDigitalTicketPrintMode48 = dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131532))].ToString() == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(122690) ? vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276) : vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(19576);
                    string ProPapr_ModeDigitalDeadlineAutoRecess48 = units.SafeSqlLiteral(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131584))].ToString());

                    // This is the first check, and it runs only after every cell has been read. A
                    // missing column therefore throws to the outer catch before any row-level
                    // reason can be recorded.
                    if (ProPapr_itemName == "")
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132486));
                        continue;
                    }

                    // ProPapr_HighRank falls back to 11 when the cell is not an integer. The reset
                    // after the failed parse is needed because int.TryParse writes 0 on failure.
                    int ProPapr_HighRank = 11;
                    if (!int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130492))].ToString(), out ProPapr_HighRank)) ProPapr_HighRank = 11;

                    int ProPapr_maxNumberC = 0;
                    int ProPapr_UniteBonusHeight = 0;
                    // Cells that are not integers leave maxNumberC and UniteBonusHeight at 0.
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130908))].ToString(), out ProPapr_maxNumberC);
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(130960))].ToString(), out ProPapr_UniteBonusHeight);
                    // These two rules apply only when the HighIsSingle flag took its first value.
                    // UniteBonusHeight must be at least maxNumberC: 10 and 8 is rejected, 10 and
                    // 10 passes. ModeHighBonus must also be non-empty. With the flag at its second
                    // value, both columns are written as read.
                    if (ProPapr_HighIsSingle == vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(7276))
                    {
                        if (ProPapr_UniteBonusHeight < ProPapr_maxNumberC)
                        {
                            iErr++;
                            strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132538));
                            continue;
                        }
                        if (ProPapr_ModeHighBonus.Length == 0)
                        {
                            iErr++;
                            strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132590));
                            continue;
                        }
                    }

                    int ProPapr_BillMultiple = 50;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132156))].ToString(), out ProPapr_BillMultiple);

                    // The accepted range is 1 to 1000 inclusive. A cell that is not an integer
                    // parses to 0 and is rejected here.
                    if (ProPapr_BillMultiple <= 0 || ProPapr_BillMultiple > 1000)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132642));
                        continue;
                    }

                    int iProportionOfSeller = 100;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132208))].ToString(), out iProportionOfSeller);

                    int ProPapr_ProportionOfSellerInt = 1;
                    // ProportionOfSellerInt falls back to 1 when its cell is not an integer. It is
                    // not range-checked, unlike iProportionOfSeller.
                    if (!int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(131896))].ToString(), out ProPapr_ProportionOfSellerInt)) ProPapr_ProportionOfSellerInt = 1;
                    // iProportionOfSeller must be 50 to 2000 inclusive. A non-integer cell parses
                    // to 0 and is rejected, as is 49 or 2001.
                    if (iProportionOfSeller < 50 || iProportionOfSeller > 2000)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132694));
                        continue;
                    }

                    int ProPapr_midIsend = 0;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132260))].ToString(), out ProPapr_midIsend);

                    // Only 1 and 2 are rejected. 0 (also the result of a non-integer cell),
                    // negative values and anything from 3 up pass.
                    if (ProPapr_midIsend > 0 && ProPapr_midIsend < 3)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132746));
                        continue;
                    }

                    int ModeDigitalBonus = 0;
                    int.TryParse(dt.Rows[i][LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132104))].ToString(), out ModeDigitalBonus);

                    // A negative ModeDigitalBonus is rejected. Zero, including a non-integer cell,
                    // and positive values go on to the count comparison in the else branch.
                    if (ModeDigitalBonus < 0)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132798));
                        continue;
                    }
                    else
                    {
                        try
                        {
                            // Compares two results. The first is the number of rows returned by a
                            // statement built around the item name. The second is the integer in
                            // the first cell of a second, fixed statement. If the first is
                            // smaller, the row is rejected: for example, 3 rows against 5 fails.
                            // The message names the item ID twice.
                            sbSQL = new StringBuilder(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(89878) + ProPapr_itemName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(89898) + ProPapr_itemName);
                            int PP_Count_int = MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count;
                            sbSQL = new StringBuilder(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(89950));
                            int BT_count_int = int.Parse(MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows[0][0].ToString());

                            if (PP_Count_int < BT_count_int)
                            {
                                iErr++;
                                strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132850)) + ProPapr_itemID + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132902)) + ProPapr_itemID + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(132954));
                                continue;

                            }
                        }
                        catch
                        {
                            // Any failure in the two queries lands here and rejects only this row
                            // with its own reason. That covers a query error, an empty second
                            // result, or a first cell that is not an integer. The import then
                            // continues with the next row.
                            iErr++;
                            strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(133006));
                            continue;
                        }
                    }

                    string strBonusModeID = "";

                    sbSQL = new StringBuilder();
                    // Looks up the bonus mode by its name. No row rejects the row and names the
                    // bonus mode in the message.
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(133058) + BonusModeName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452));
                    DataTable dtBonusMode = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtBonusMode.Rows.Count == 0)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112120)) + BonusModeName + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112170));
                        continue;
                    }
                    else if (dtBonusMode.Rows.Count > 0)
                    {
                        // Otherwise one column of the first returned row becomes strBonusModeID,
                        // even when several rows match the name.
                        strBonusModeID = dtBonusMode.Rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(35684)].ToString();
                    }

                    // An empty program name is caught only here, after the bonus-mode query has
                    // already run for this row.
                    if (ProName.Length == 0)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(133214));
                        continue;
                    }

                    // A query built from the bonus mode name and the program name; exactly one
                    // returned row rejects this row. Zero rows lets it continue, and so would two
                    // or more, since only Count == 1 is tested.
                    sbSQL = new StringBuilder();
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(133266));
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112886));
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(113140) + BonusModeName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452));
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(113194) + ProName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452));
                    dtBonusMode = MyHelper.ExecuteDataTable(sbSQL.ToString());

                    if (dtBonusMode.Rows.Count == 1)
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112220)) + ProName + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(113742));
                        continue;
                    }

                    // numberIndex is one more than a column value from a query keyed on
                    // strBonusModeID: a stored 4 gives 5. It stays 1 when the query returns no
                    // rows or more than one. A value that is not an integer also sets it back to 1
                    // in the catch.
                    int numberIndex = 1;
                    sbSQL = new StringBuilder(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(90820) + strBonusModeID + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452));
                    dtBonusMode = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtBonusMode.Rows.Count == 1)
                    {
                        try
                        {
                            numberIndex = int.Parse(dtBonusMode.Rows[0][vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(91000)].ToString()) + 1;
                        }
                        catch
                        {
                            numberIndex = 1;
                        }
                    }

                    // A new identifier from units.GetNewGuid, placed first among the written
                    // values.
                    string ProPapr_NodeID = units.GetNewGuid();


                    // The write statement is built positionally: fixed fragments, then the row's
                    // values joined by fixed separator strings, with integers turned to text via
                    // ToString. The separator strings differ from place to place. Moving, adding
                    // or removing a value therefore means adjusting the separators on both sides
                    // of it as well as the fragments.
                    sbSQL = new StringBuilder(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(91040));

                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(91904));
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(92506));
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(92544));
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(93096));

                    // The values follow in this order: new identifier, bonus mode ID, program
                    // name, then the flags, the item name and the parsed integers.
                    sbSQL.Append(ProPapr_NodeID + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + strBonusModeID + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174)
                                    + ProPapr_billIsSingle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_IsSealedAuto + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_IsOpenPrintCheckCode + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174)
                                    + ProPapr_itemName + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_BettingMode + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_BettingIsSingle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174)
                                    + ProPapr_BettingModeCount + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeDigitalBonus + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30184) + ProPapr_HighRank.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458)
                                    + ProPapr_ModeLateSellDeadlineValueXP + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + ModeDigitalBonus.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + iProportionOfSeller.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9464)
                                    + RollingCodeC_Name + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452));

                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9464) + ProPapr_ModeDigitalBonusAuto + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeDigitalBonusLimit + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeLateSellDeadlineValueSP + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174)
                                    + ProPapr_AwardType + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30184) + ProPapr_SalesTimeDeduct + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9464) + ProPapr_ProportionOfSeller + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30184)
                                    + ProPapr_TicketPrintMode + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9464) + ProPapr_ModeHighBonus48 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30184) + ProPapr_midIsend.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458)
                                    + numberIndex.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + ProPapr_HighIsSingle + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + ProPapr_maxNumberC.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458)
                                    + ProPapr_UniteBonusHeight.ToString() + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9464) + ProPapr_ModeHighBonus + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9452));

                    // BillMultiple has passed its range check, so only values from 1 to 1000 reach
                    // this point.
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + ProPapr_BillMultiple.ToString());

                    // The last group holds the remaining flags and text cells, closed by
                    // ProportionOfSellerInt, which is 1 when its cell did not parse.
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + ProPapr_ModeDigitalDeadlineAutoEnable48 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9458) + ProPapr_ModeDigitalTicketPrintMode48 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9464)
                                    + ProPapr_HighIsSingle64 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeHighBonus64 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeDigitalRollingCode + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174)
                                    + ProPapr_ModeDigitalBonus48 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeDigitalTicketPrintMode + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30174) + ProPapr_ModeDigitalDeadlineAutoRecess48 + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(30184)
                                    + ProPapr_ProportionOfSellerInt.ToString());

                    // A closing fragment finishes the statement after the final value.
                    sbSQL.Append(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(9472));

                    // Success means a positive affected-row count. A count of zero is counted as a
                    // failure with its own reason, without any exception.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        lbxProgram.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
                        // Selecting by value picks the first matching item, which is the name just
                        // inserted at index 0.
                        lbxProgram.Items.Insert(0, ProName);
                        lbxProgram.SelectedItem = ProName;

                        try
                        {
                            // Owner is cast to frmLottery so it can refresh. If Owner is null or
                            // of another type, the exception is swallowed and the row still counts
                            // as a success.
                            frmLottery pfrmLottery = (frmLottery)this.Owner;
                            pfrmLottery.activity_SelectedIndexChanged();
                        }
                        catch { }

                        iSuccess++;
                    }
                    else
                    {
                        iErr++;
                        strFalse = strFalse + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(112070)) + (i + 1).ToString() + LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(114042));
                    }
                }

                // The format text from LangHelper receives iSuccess, iErr and strFalse as
                // arguments 0, 1 and 2. This box appears only when the loop finishes without an
                // exception reaching the outer catch.
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(133358)), iSuccess, iErr, strFalse));
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The counts and reasons gathered so far are
                // dropped, though rows already written stay in the database.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
