using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using albezo.Code;
using Xunit;
using Xunit.Abstractions;

namespace albezo.Tests
{
    public class SetupAndDrawTests
    {
        private readonly ITestOutputHelper output;

        public SetupAndDrawTests(ITestOutputHelper output)
        {
            this.output = output;
        }

        private const string Activity = "20000000-0000-0000-0000-00000000c001";
        private const string Program = "20000000-0000-0000-0000-00000000c002";
        private const string Item = "20000000-0000-0000-0000-00000000c003";
        private const string Item2 = "20000000-0000-0000-0000-00000000c004";

        private static DataTable Rows(string sql)
        {
            return new DBHelper().ExecuteDataTable(sql);
        }

        private static void Run(string sql)
        {
            new DBHelper().ExecuteNonQuery(sql);
        }

        private static void Seed()
        {
            Run("insert into Activity(Activity_Guid,Activity_Title,Activity_IsDefault,MakeCode,Activity_IsShowTitle,Activity_IsShowBegin,Activity_IsOpenBackMusic) values('" + Activity + "','设置抽奖活动','1',901,'1','1','0')");
            Run("insert into Program(Program_Guid,activity_Guid,Program_Title,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_mainpart,program_IsOpenBeginMusic,program_IsOpenEndMusic,program_EndSeconds,program_OrderBy,program_Interval) values('" + Program + "','" + Activity + "','设置抽奖方案','0','0','0','user_Name','0','0',0,1,3)");
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_IsPrizeShow,item_IsPrizePicShow,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_PlaceNum,item_EveryTurn,item_ColumnsNum,item_orderby,item_Isitem_TitleShow,item_SubstringNum) values('" + Item + "','" + Program + "','设置一等奖','1','0','1','1','1',2,2,2,1,'1',0)");
            Run("insert into TItem(item_Guid,program_Guid,item_Title,item_IsPrizeShow,item_IsPrizePicShow,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_PlaceNum,item_EveryTurn,item_ColumnsNum,item_orderby,item_Isitem_TitleShow,item_SubstringNum) values('" + Item2 + "','" + Program + "','设置二等奖','1','0','0','1','1',4,2,2,2,'1',0)");
            Run("insert into NetLotteryPrize(prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_PicPath,prize_ButtonID) values('20000000-0000-0000-0000-0000000000p1','" + Item + "','笔记本电脑',2,1,'',1)");
            for (int i = 1; i <= 5; i++)
            {
                Run("INSERT INTO userTable(class_Guid,user_No,user_Name) values('','S90" + i + "','设置人员" + i + "')");
            }
        }

        private static void Unseed()
        {
            Run("delete from Prize where Program_Guid='" + Program + "'");
            Run("delete from NetLotteryPrize where item_Guid in ('" + Item + "','" + Item2 + "')");
            Run("delete from TItem where program_Guid='" + Program + "'");
            Run("delete from Program where Program_Guid='" + Program + "'");
            Run("delete from Activity where Activity_Guid='" + Activity + "'");
            Run("delete from userTable where user_No like 'S90%'");
            Run("delete from signin_Info where activity_Guid='" + Activity + "'");
        }

        private static frmLottery OpenDraw(string item)
        {
            common.setLoginuser_No = "0000";
            frmLottery lottery = new frmLottery();
            lottery.Show();
            Application.DoEvents();
            FormDriver.ClickMenu(lottery, "tsmiSelectActivityAndProgram");
            FormDriver.Find<ListBox>(lottery, "lbxActivity").SelectedItem = "设置抽奖活动";
            Application.DoEvents();
            FormDriver.Find<ListBox>(lottery, "lbxProgram").SelectedItem = "设置抽奖方案";
            Application.DoEvents();
            FormDriver.ClickMenu(lottery, "tsmiSelectItem");
            ListView items = FormDriver.Find<ListView>(lottery, "lvwItem");
            items.Items.Cast<ListViewItem>().First(i => i.Text == item).Selected = true;
            Application.DoEvents();
            return lottery;
        }

        private static string[] Grid(Form form, string name)
        {
            return FormDriver.Find<DataGridView>(form, name).Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        [Fact]
        public void Explore()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Unseed();
                    Seed();
                    frmLottery lottery = OpenDraw("设置一等奖");
                    output.WriteLine("prize: " + string.Join(" | ", Grid(lottery, "dgvPrize")));
                    output.WriteLine("prizing: " + string.Join(" | ", Grid(lottery, "dgvPrizing")));
                    output.WriteLine("prized: " + string.Join(" | ", Grid(lottery, "dgvPrized")));
                    output.WriteLine("prizing guid: " + FormDriver.Find<TextBox>(lottery, "txtprizing_Guid").Text + " title " + FormDriver.Find<Label>(lottery, "lblprizingTitle").Text);
                    Button begin = FormDriver.Find<Button>(lottery, "btnBegin");
                    output.WriteLine("begin '" + begin.Text + "'");
                    FormDriver.WaitFor(() => false);
                    FormDriver.ClickMenu(lottery, "tsmiStart");
                    FormDriver.WaitFor(() => false);
                    FormDriver.ClickMenu(lottery, "tsmiStart");
                    FormDriver.WaitFor(() => Rows("select * from Prize where Item_Guid='" + Item + "'").Rows.Count > 0);
                    FormDriver.WaitFor(() => false);
                    foreach (DataRow r in Rows("select * from Prize where Item_Guid='" + Item + "'").Rows)
                    {
                        output.WriteLine(string.Join(",", r.ItemArray));
                    }
                    output.WriteLine("begin '" + begin.Text + "' msgs " + string.Join(" | ", driver.Messages));
                    output.WriteLine("prize: " + string.Join(" | ", Grid(lottery, "dgvPrize")));
                    output.WriteLine("prizing: " + string.Join(" | ", Grid(lottery, "dgvPrizing")));
                    output.WriteLine("prized: " + string.Join(" | ", Grid(lottery, "dgvPrized")));
                    ListView items = FormDriver.Find<ListView>(lottery, "lvwItem");
                    output.WriteLine("colors: " + string.Join(" | ", items.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.ForeColor.Name)));
                    foreach (DataRow r in Rows("select * from View_Lottery where programs_Id='" + Program + "'").Rows)
                    {
                        output.WriteLine(string.Join(",", r.ItemArray));
                    }
                }
                finally
                {
                    Unseed();
                }
            }
        }

        private static frmSetActivity OpenSetup()
        {
            common.setLoginuser_No = "0000";
            frmSetActivity setup = new frmSetActivity();
            setup.Show();
            Application.DoEvents();
            FormDriver.Find<ListBox>(setup, "lbxActivity").SelectedItem = "设置抽奖活动";
            Application.DoEvents();
            return setup;
        }

        private static void Tab(Form form, int index)
        {
            FormDriver.Find<TabControl>(form, "tabControl5").SelectedIndex = index;
            Application.DoEvents();
        }

        private static string List(Form form, string name)
        {
            return string.Join("|", FormDriver.Find<ListBox>(form, name).Items.Cast<object>());
        }

        [Fact]
        public void ExploreSetup()
        {
            using (FormDriver driver = new FormDriver())
            {
                try
                {
                    Unseed();
                    Seed();
                    Run("insert into Program(Program_Guid,activity_Guid,Program_Title,program_OrderBy) values('20000000-0000-0000-0000-00000000c012','" + Activity + "','第二方案',2)");
                    frmSetActivity setup = OpenSetup();
                    output.WriteLine("acts " + List(setup, "lbxActivity") + " progs " + List(setup, "lbxProgram") + " items " + List(setup, "lbxItem") + " prizes " + List(setup, "lbxPrize"));
                    FormDriver.Find<ListBox>(setup, "lbxItem").SelectedItem = "设置一等奖";
                    Application.DoEvents();
                    output.WriteLine("item guid " + FormDriver.Find<TextBox>(setup, "txtitem_Guid").Text);
                    Tab(setup, 2);
                    FormDriver.Click(setup, "btnitemDownOne");
                    output.WriteLine("after down: items " + List(setup, "lbxItem") + " msgs " + string.Join(" | ", driver.Messages));
                    foreach (DataRow r in Rows("select item_Title,item_orderby from TItem where program_Guid='" + Program + "' order by item_orderby").Rows)
                    {
                        output.WriteLine(string.Join(",", r.ItemArray));
                    }
                    FormDriver.Click(setup, "btnitemToFirst");
                    output.WriteLine("after first: items " + List(setup, "lbxItem") + " msgs " + string.Join(" | ", driver.Messages));
                    foreach (DataRow r in Rows("select item_Title,item_orderby from TItem where program_Guid='" + Program + "' order by item_orderby").Rows)
                    {
                        output.WriteLine(string.Join(",", r.ItemArray));
                    }
                    FormDriver.Find<ListBox>(setup, "lbxProgram").SelectedItem = "第二方案";
                    Application.DoEvents();
                    Tab(setup, 1);
                    FormDriver.Click(setup, "btnprogramUpOne");
                    output.WriteLine("after prog up: " + List(setup, "lbxProgram") + " msgs " + string.Join(" | ", driver.Messages));
                    foreach (DataRow r in Rows("select Program_Title,program_OrderBy from Program where activity_Guid='" + Activity + "' order by program_OrderBy").Rows)
                    {
                        output.WriteLine(string.Join(",", r.ItemArray));
                    }
                    driver.Agree = true;
                    FormDriver.Click(setup, "btnprogramDel");
                    output.WriteLine("after prog del: " + List(setup, "lbxProgram") + " msgs " + string.Join(" | ", driver.Messages));
                    output.WriteLine("programs " + Rows("select count(*) from Program where activity_Guid='" + Activity + "'").Rows[0][0]);
                }
                finally
                {
                    Run("delete from Program where Program_Guid='20000000-0000-0000-0000-00000000c012'");
                    Unseed();
                }
            }
        }
    }
}
