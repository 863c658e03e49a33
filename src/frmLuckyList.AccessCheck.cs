/*
 * Shuts the form again right after it is shown when the login check fails, optionally opening the
 * login dialog first. It also shows or hides the grid's class column from a checkbox and disposes
 * the form's designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace albezo
{
    public partial class frmLuckyList : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {

        private void frmLuckyList_Shown(object sender, System.EventArgs e)
        {
            if (!albezo.Code.common.CheckLogin("100, 0,  "))
            {
                // Hiding the form first keeps it out of view while the Yes/No prompt is up; No is
                // the default button.
                this.Visible = false;

                DialogResult result = MessageBox.Show(albezo.Code.LangHelper.GetValue(this.Langt,"LuckyList_No"), albezo.Code.LangHelper.GetValue(this.Langt,"alert"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    albezo.Login.frmLogin Form = new albezo.Login.frmLogin();
                    Form.fromForm_ID = 1;
                    Form.ShowDialog();
                }

                // The form closes whichever answer is chosen, even after a login.
                this.Close();
            }
        }
        private void chbShowuser_Class_CheckedChanged(object sender, System.EventArgs e)
        {
             if (this.chbShowuser_Class.Checked)
            {
                // The column is found by the name LangHelper returns for the current language, so
                // the grid column must carry that same name.
                this.dgvAwardList.Columns[albezo.Code.LangHelper.GetValue(Langt,"LuckyList_Class")].Visible = true;
            }
            else
            {
                this.dgvAwardList.Columns[albezo.Code.LangHelper.GetValue(Langt,"LuckyList_Class")].Visible = false;
            }
           
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
