/*
 * Handles mouse and keyboard input for the lottery form. Right-clicks on the prize title, prize
 * picture and other controls store the clicked control in cur_Control. Two menu items toggle the
 * prize list and the current prize title and picture. The space key on the form, the list view and
 * two buttons calls StartAndEnd, but only while tsmiDeskAndLottery is unchecked and btnBegin shows
 * one of its two activity texts.
 */
using log4net;
using log4net.Config;
using log4net.Repository;
using NPOI.HSSF.UserModel;
using System;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZXing;

namespace albezo
{
	public partial class frmLottery : DockContentEx
	{
		private void lblPrizeTitle_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Only a right-button press records the sender; other buttons leave cur_Control
				// pointing at whatever was right-clicked last.
				this.cur_Control = (Control)sender;
			}
		}

		private void pbxPrizePic_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.cur_Control = (Control)sender;
			}
		}

		private void lbmainpart_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.cur_Control = (Control)sender;
			}
		}

		private void pb_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.cur_Control = (Control)sender;
			}
		}

		private void tsmiShowPrizeList_Click(object sender, EventArgs e)
		{
			if (this.tcPrize.Visible)
			{
				this.tcPrize.Visible = false;
			}
			else
			{
				this.tcPrize.Visible = true;
			}
		}

		private void tsmiShowPrize_Click(object sender, EventArgs e)
		{
			// The title flips only when item_IsPrizeShow is set, and the picture only when
			// item_IsPrizePicShow is set. Each flips from its own current state.
			if (this.item_IsPrizeShow)
			{
				if (this.lblprizingTitle.Visible)
				{
					this.lblprizingTitle.Visible = false;
				}
				else
				{
					this.lblprizingTitle.Visible = true;
				}
			}
			if (this.item_IsPrizePicShow)
			{
				if (this.pbxprizingPic.Visible)
				{
					this.pbxprizingPic.Visible = false;
				}
				else
				{
					this.pbxprizingPic.Visible = true;
				}
			}
		}

        private void frmLottery_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == ' ' && !this.tsmiDeskAndLottery.Checked)
			{
				// btnBegin's caption serves as the state check: any text other than the begin or
				// end text makes the space key do nothing.
				if (this.btnBegin.Text == this.activity_BeginTextBegin || this.btnBegin.Text == this.activity_BeginTextEnd)
				{
					this.StartAndEnd();
				}
			}
		}

        private void btnXinyunBangdan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' && !this.tsmiDeskAndLottery.Checked)
            {
                if (this.btnBegin.Text == this.activity_BeginTextBegin || this.btnBegin.Text == this.activity_BeginTextEnd)
                {
                    this.StartAndEnd();
                }
            }
        }

		private void lvwItem_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == ' ')
			{
				// Handled is set for every space press, even when StartAndEnd is skipped, so the
				// list view never handles the key itself.
				e.Handled = true;
				if (!this.tsmiDeskAndLottery.Checked && (this.btnBegin.Text == this.activity_BeginTextBegin || this.btnBegin.Text == this.activity_BeginTextEnd))
				{
					this.StartAndEnd();
				}
			}
		}

		private void btnBegin_KeyPress(object sender, KeyPressEventArgs e)
		{
			// This uses the same guard as the form-level handler, so a space press on the focused
			// button follows the same rules.
			if (e.KeyChar == ' ' && !this.tsmiDeskAndLottery.Checked)
			{
				if (this.btnBegin.Text == this.activity_BeginTextBegin || this.btnBegin.Text == this.activity_BeginTextEnd)
				{
					this.StartAndEnd();
				}
			}
		}
	}
}
