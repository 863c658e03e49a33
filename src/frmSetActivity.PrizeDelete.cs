/*
 * Handles part of the activity setup form's prize editing: deleting one prize or all prizes of the
 * current item, loading a prize picture and saving a resized copy, checking that the prize total
 * divides evenly by the per-draw count, and keeping paired show and rolling checkboxes consistent.
 * A successful delete updates the prize list box, asks the owning frmLottery to refresh through
 * item_SelectedIndexChanged, and switches tabControl5 to its fourth tab. Both count TextChanged
 * handlers go through PrizePlaceNumCount.
 */
namespace albezo
{using albezo.Code;using LangHelper = albezo.Code.LangHelper;using System;using System.Collections;using System.IO;using System.Text;using System.Drawing.Imaging;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Windows.Forms;public partial class frmSetActivity:WeifenLuo.WinFormsUI.Docking.DockContentEx{
/// <summary>
/// Asks for confirmation with No as the default button, and on Yes deletes by the GUID in
/// txtprize_Guid with its quotes doubled; the outer catch swallows every exception without a
/// message.
/// </summary>
void btnprizeDel_Click(object sender,EventArgs e)
{try{DialogResult dr=MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碘碧砰碉碴碱碵碹碵碱碹碦碧碱碣碰碻碩碞碟碥碫碥碣碥碫碴碱碹碦碭碱碹碦碭碲碹碹碧礁碃碸碣碩碱碹碦碲碹碹碣碱碹碦碲碹碹碷碹碹碦碩碩碩碬巩碏碣"),LangHelper.GetValue(Langt,"碎碉碉碃碰碤碩碃碬碱碹碹碇碃"),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
if(dr==DialogResult.Yes)
{string item_Guid=txtitem_Guid.Text.ToString();string prize_Guid=txtprize_Guid.Text.ToString().Replace("'","''");

// The NetLotteryPrizeGet rows go first and their count is ignored, so success is judged only by
// whether the NetLotteryPrize row was removed.
sbSQL=new StringBuilder("delete from NetLotteryPrizeGet where prize_Guid='");sbSQL.Append(prize_Guid+"'");
MyHelper.ExecuteNonQuery(sbSQL.ToString());

sbSQL=new StringBuilder("delete from NetLotteryPrize");
sbSQL.Append(" where prize_Guid='"+prize_Guid+"'");
if(MyHelper.ExecuteNonQuery(sbSQL.ToString())>0)
{txtprize_Guid.Text="";int i=lbxPrize.SelectedIndex;lbxPrize.Items.RemoveAt(i);
// After removing index i the selection moves back one, so deleting index 2 selects 1; deleting
// index 0 selects the new first entry only when entries remain.
if(i>0){lbxPrize.SelectedIndex=(i-1);}else{if(lbxPrize.Items.Count>=1)lbxPrize.SelectedIndex=0;}
// The cast throws when Owner is null or not a frmLottery; the empty catch lets the delete finish
// without the refresh.
try{frmLottery fl=(frmLottery)Owner;fl.item_SelectedIndexChanged();}catch{}
tabControl5.SelectedIndex=3;MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碗碉碞碤碧碱碤碨碥碣碻碰碨碵碲碤碭碹碞碹碹碧礁碝碱碻碭碹碫碗碵碻碃碇碕碕碛碜碌碍碻礁"));}
else
{MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碇碞碕碢碧碬碹碬碞碤碬碰碤碭碃碌碨碱碸碲碃碌碨碥碥碤碥碬碜碊碬碤碤碥碲碦碩碬碉碸碥碨碦碭碴碪碎碭碹碤礁碗碕碌碊碋碛碌碜碌碏碏碏碏礁"));}
}}catch{}
}
void btnprizeDelAll_Click(object sender,EventArgs e)
{try{DialogResult dr=MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碗碊碇碜碌碛碏碖碣碪碸碭碸碲碪碋碬碎接碊碍碼碸碲碤碨碩碲碪碋碥碳碗碹碲碲碗碪碫碸礁碧碣碸碳碃碤碨碷碨碼碶碩碝碸碲碥碬碉碸碶碱碻碭碹碫碣碃碤碸碧碤礁"),LangHelper.GetValue(Langt,"碎碉碉碃碰碤碩碃碬碱碹碹碇碃"),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
if(dr==DialogResult.Yes)
{string item_Guid=txtitem_Guid.Text.ToString().Replace("'","''");
// Removes every prize of the item in one statement and leaves NetLotteryPrizeGet alone; an item
// with no prizes deletes zero rows and gets the failure message.
sbSQL=new StringBuilder("delete from NetLotteryPrize");
sbSQL.Append(" where item_Guid='"+item_Guid+"'");
if(MyHelper.ExecuteNonQuery(sbSQL.ToString())>0)
{lbxPrize.Items.Clear();txtprize_Guid.Text="";
try{frmLottery fl=(frmLottery)Owner;fl.item_SelectedIndexChanged();}catch{}
tabControl5.SelectedIndex=3;
MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碗碉碞碤碧碱碤碨碥碣碻碰碨碵碲碤碭碹碞碹碹碧礁碝碱碻碭碹碫碗碵碻碃碇碕碕碛碜碌碍碻礁"));}
else
{MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碇碞碕碢碧碬碹碬碞碤碬碰碤碭碃碌碨碱碸碲碃碌碨碥碥碤碥碬碜碊碬碤碤碥碲碦碩碬碉碸碥碨碦碭碴碪碎碭碹碤礁碗碕碌碊碋碛碌碜碌碏碏碏碏礁"));}
}}catch{}
}
void btnprize_PicOpen_Click(object sender,EventArgs e)
{units.BrowerOpenFile(LangHelper.GetValue(Langt,"纰紧碫碨碤碣碭碤碱碞碥碱碶碰碶碩碴碪碸碮碱碻碭碹碫碉碱碹碨碬碗碹碤碱碽碤碮碥碨碥碨碤碨碤碤碱碬碫碱碹碦碍碣碣碨碤礁"),"PicImages",txtprize_PicPath);
// Thumbnail bounds come from parameters 408 and 409, each falling back to 100 when missing or not
// an integer.
try{int maxWidth=100;int maxHeight=100;try{maxWidth=int.Parse(units.GetMyParametersValue(408).ToString());}catch{maxWidth=100;}
try{maxHeight=int.Parse(units.GetMyParametersValue(409).ToString());}catch{maxHeight=100;}
// Reads the file BrowerOpenFile just named, relative to PicImages under the base directory; any
// failure here clears the preview picture.
using(FileStream fs=new FileStream(AppDomain.CurrentDomain.BaseDirectory+@"PicImages\"+txtprize_PicPath.Text,FileMode.Open,FileAccess.Read))
{string p=AppDomain.CurrentDomain.BaseDirectory+"PicImages/small";Files.CreateDir(p);p=p+"/"+txtprize_PicPath.Text;
Bitmap b=clsImage.SizeImage(System.Drawing.Image.FromStream(fs),maxWidth,maxHeight);
// Rewinding lets the same stream be decoded again, and copying into a new Bitmap keeps the preview
// usable after the stream closes.
b.Save(p);b.Dispose();fs.Position=0;using(System.Drawing.Image img=System.Drawing.Image.FromStream(fs)){pbxPrizePic.Image=new Bitmap(img);}
pbxPrizePic.SizeMode=PictureBoxSizeMode.StretchImage;fs.Close();fs.Dispose();}
}catch{pbxPrizePic.Image=null;}
}
void txtprize_EveryNum_TextChanged(object sender,EventArgs e)
{
PrizePlaceNumCount();}
void PrizePlaceNumCount()
{
int prizecount=0;
try{prizecount=int.Parse(txtprize_Num.Text.ToString());}catch{}
int everynum=0;
try{everynum=int.Parse(txtprize_EveryNum.Text.ToString());}catch{}
// A zero or unparsable per-draw count becomes 1 so the division below cannot fail.
if(everynum==0)
{everynum=1;txtprize_EveryNum.Text="碑";}
// For example 10 prizes at 3 per draw leaves remainder 1, which warns and clears the total; 9 at 3
// shows 3 rounds.
int thisPrizePlaceNum=prizecount/everynum;int lastPrizeNum=prizecount%everynum;
if(lastPrizeNum>0)
{MessageBox.Show(LangHelper.GetValue(Langt,"纰紧碗碉碗碶碨碱碲碦碘碻碵碲侍碾碭碤碥碫碥碱碤碰碱碣碱碶碩碣碱碣碥蹿硬碌碱碤碱碬碰碥碤碩碶碩碫礁"));
txtprize_Num.Text="";
}
else txtPrizePlaceNum.Text=thisPrizePlaceNum.ToString();}
void txtprize_Num_TextChanged(object sender,EventArgs e)
{
PrizePlaceNumCount();}
/// <summary>
/// Turning rolling on forces its show box on, and the handlers below turn rolling off when show is
/// cleared, so rolling never stays on without show.
/// </summary>
void chbuser_NoRolling_CheckedChanged(object sender,EventArgs e)
{if(chbitem_Isuser_NoRolling.Checked)
{chbitem_Isuser_NoShow.Checked=true;}}
void chbUserPicRolling_CheckedChanged(object sender,EventArgs e)
{if(chbitem_IsUserPicRolling.Checked)
{chbitem_IsUserPicShow.Checked=true;}}
void chbuser_NameRolling_CheckedChanged(object sender,EventArgs e)
{if(chbitem_Isuser_NameRolling.Checked)
{chbitem_Isuser_NameShow.Checked=true;}}
void chbuser_NoShow_CheckedChanged(object sender,EventArgs e)
{if(!chbitem_Isuser_NoShow.Checked)
{chbitem_Isuser_NoRolling.Checked=false;}}
void chbUserPicShow_CheckedChanged(object sender,EventArgs e)
{if(!chbitem_IsUserPicShow.Checked)
{chbitem_IsUserPicRolling.Checked=false;}}
void chbuser_NameShow_CheckedChanged(object sender,EventArgs e)
{if(!chbitem_Isuser_NameShow.Checked)
{chbitem_Isuser_NameRolling.Checked=false;}}
/// <summary>
/// Moves the selected item to the first position by calling infoMove with "up" and position 0.
/// </summary>
private void btnitemToFirst_Click(System.Object sender,System.EventArgs e)
{string _Guid=txtitem_Guid.Text.ToString();infoMove(lbxItem,"item","program",_Guid,"up",0);}
}
}
