/*
 * Pages a list of records: Bind raises EventPaging with the current page number, takes the record
 * count the handler returns, derives PageCount from it and refreshes the navigator bar. Setting
 * NMax or PageSize recomputes PageCount at once, but the bar only changes when Bind runs. Each
 * navigation button, and Enter in the page box, sets PageCurrent within 1..PageCount and then
 * calls Bind, which clamps it again and asks for the page again if clamping moved it.
 */
using System;
using System.Windows.Forms;

namespace albezo.MyControl
{
    /// <summary>
    /// 分页控件：Bind() 触发 EventPaging 取当前页数据，返回的记录总数决定页数
    /// </summary>
    public partial class Pager : UserControl
    {
        public Pager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 翻页事件，返回记录总数
        /// </summary>
        public event EventPagingHandler EventPaging;

        /// <summary>
        /// Records per page; zero or a negative value makes PageCount 0.
        /// </summary>
        private int _pageSize = 20;
        /// <summary>
        /// 每页显示记录数
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                _pageSize = value;
                // Keeps PageCount in step with the new size; the navigator is not redrawn until
                // Bind runs.
                GetPageCount();
            }
        }

        private int _nMax = 0;
        /// <summary>
        /// 记录总数
        /// </summary>
        public int NMax
        {
            get { return _nMax; }
            set
            {
                _nMax = value;
                GetPageCount();
            }
        }

        private int _pageCount = 0;
        /// <summary>
        /// 页数 = 记录总数/每页显示记录数
        /// </summary>
        public int PageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; }
        }

        /// <summary>
        /// Starts at 0, so the first Bind asks the handler for page 0 before clamping lifts it to 1
        /// when there are records.
        /// </summary>
        private int _pageCurrent = 0;
        /// <summary>
        /// 当前页号
        /// </summary>
        public int PageCurrent
        {
            get { return _pageCurrent; }
            set { _pageCurrent = value; }
        }

        /// <summary>
        /// 按记录总数和每页记录数计算页数
        /// </summary>
        private void GetPageCount()
        {
            if (this.NMax > 0 && this.PageSize > 0)
            {
                // Ceiling division: 45 records at 20 per page gives (45 + 19) / 20 = 3 pages.
                this.PageCount = (this.NMax + this.PageSize - 1) / this.PageSize;
            }
            else
            {
                this.PageCount = 0;
            }
        }

        /// <summary>
        /// 绑定当前页：触发翻页事件取数据和记录总数，再刷新导航条
        /// </summary>
        public void Bind()
        {
            // Remembered so that a second fetch happens only when clamping changes the page.
            int requestedPage = this.PageCurrent;
            if (this.EventPaging != null)
            {
                // The handler's return value is the record count; assigning it through NMax also
                // recomputes PageCount.
                this.NMax = this.EventPaging(new EventPagingArg(this.PageCurrent));
            }

            // Clamps against the new count, e.g. page 5 requested but only 3 pages left after
            // records were removed.
            if (this.PageCurrent > this.PageCount)
            {
                this.PageCurrent = this.PageCount;
            }
            // With no records PageCount is 0, and the page stays at 0 instead of being raised to
            // 1.
            if (this.PageCurrent < 1 && this.PageCount > 0)
            {
                this.PageCurrent = 1;
            }

            // Fetches again so the shown rows match the corrected page number; the count returned
            // this time replaces the first one.
            if (this.PageCurrent != requestedPage && this.EventPaging != null)
            {
                this.NMax = this.EventPaging(new EventPagingArg(this.PageCurrent));
            }

            SetBindingNavigator();
        }

        /// <summary>
        /// 刷新导航条：页码、页数、记录总数和翻页按钮的可用状态
        /// </summary>
        private void SetBindingNavigator()
        {
            bindingNavigatorPositionItem.Text = this.PageCurrent.ToString();
            bindingNavigatorCountItem.Text = this.PageCount.ToString();
            lblNMax.Text = this.NMax.ToString();

            // First and previous are off on page 1, next and last are off on the final page, and
            // with 0 pages every button is off.
            bindingNavigatorMoveFirstItem.Enabled = this.PageCurrent > 1;
            bindingNavigatorMovePreviousItem.Enabled = this.PageCurrent > 1;
            bindingNavigatorMoveNextItem.Enabled = this.PageCurrent < this.PageCount;
            bindingNavigatorMoveLastItem.Enabled = this.PageCurrent < this.PageCount;
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            this.PageCurrent = 1;
            this.Bind();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            // The clamp keeps a click on page 1 from asking for page 0.
            this.PageCurrent--;
            if (this.PageCurrent < 1)
            {
                this.PageCurrent = 1;
            }
            this.Bind();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            this.PageCurrent++;
            if (this.PageCurrent > this.PageCount)
            {
                this.PageCurrent = this.PageCount;
            }
            this.Bind();
        }

        /// <summary>
        /// 末页
        /// </summary>
        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            // With no records this sets page 0, which Bind keeps.
            this.PageCurrent = this.PageCount;
            this.Bind();
        }

        /// <summary>
        /// 输入页码后回车跳转
        /// </summary>
        private void bindingNavigatorPositionItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int page;
                if (int.TryParse(bindingNavigatorPositionItem.Text.Trim(), out page))
                {
                    // Clamps a typed number into 1..PageCount; with 0 pages the second check pulls
                    // 1 back to 0.
                    if (page < 1)
                    {
                        page = 1;
                    }
                    if (page > this.PageCount)
                    {
                        page = this.PageCount;
                    }
                    this.PageCurrent = page;
                    this.Bind();
                }
                else
                {
                    // Text that does not parse is replaced by the current page, and nothing is
                    // fetched.
                    bindingNavigatorPositionItem.Text = this.PageCurrent.ToString();
                }
                // Stops the handled Enter from going on as a key press.
                e.SuppressKeyPress = true;
            }
        }
    }
}
