/*
 * Builds T-SQL paging queries, runs them through DBHelper and returns one page of rows as a
 * DataSet. Callers set the table, fields, condition, ordering and key, then call QueryDataTable.
 * It pages with "top" plus a "not in" subquery that skips earlier rows, then may count rows and
 * derives PageCount, clamping PageIndex and re-querying when the requested page is past the last
 * one.
 */
using System;
using System.Linq;
using System.Data;

namespace albezo.MyControl
{
    public class EventPagingArg : EventArgs
    {
        private int _intPageIndex = 0;
        public EventPagingArg(int PageIndex)
        {
            _intPageIndex = PageIndex;
        }

    }

    public class PageData
    {
        private int _PageSize = 10;
        private int _PageIndex = 1;
        private int _PageCount = 0;
        private int _TotalCount = 0;
        private string _TableName = null;
        private string _QueryFieldName = "*";
        private string _OrderStr = string.Empty;
        private string _QueryCondition = string.Empty;
        private string _PrimaryKey = string.Empty;
        private bool _isQueryTotalCounts = true;
        /// <summary>
        /// Copy of PageSize taken at the start of each QueryDataTable call and used for the top
        /// counts.
        /// </summary>
        private int __PageSize = 0;
        public bool IsQueryTotalCounts
        {
            set { _isQueryTotalCounts = value; }
            get { return _isQueryTotalCounts; }
        }

        public int PageSize
        {
            set { _PageSize = value; }
            get { return _PageSize; }
        }
        public int PageIndex
        {
            set { _PageIndex = value; }
            get { return _PageIndex; }
        }
        public int PageCount
        {
            get { return _PageCount; }
        }
        public int TotalCount
        {
            get { return _TotalCount; }
        }
        public string TableName
        {
            set { _TableName = value; }
            get { return _TableName; }
        }
        public string QueryFieldName
        {
            set { _QueryFieldName = value; }
            get { return _QueryFieldName; }
        }
        public string OrderStr
        {
            set { _OrderStr = value; }
            get { return _OrderStr; }
        }
        public string QueryCondition
        {
            set { _QueryCondition = value; }
            get { return _QueryCondition; }
        }
        public string PrimaryKey
        {
            set { _PrimaryKey = value; }
            get { return _PrimaryKey; }
        }

        public DataSet QueryDataTable()
        {
            __PageSize = PageSize;
            DataSet db = new DataSet();
            DBHelper dbh = new DBHelper();
            string s = "";
            string _PrimaryKey2 = _PrimaryKey;
            // For a qualified key such as "t.Id", the select over the derived table tmp uses just
            // "Id".
            if (_PrimaryKey.IndexOf(".") > -1)
            {
                _PrimaryKey2 = _PrimaryKey.Split('.')[1];
            }
            // QueryCondition is appended right after "where 1=1", so it must begin with a
            // connector such as "and".
            s += "select top " + __PageSize.ToString() + " " + QueryFieldName + " from " + _TableName + " where 1=1 ";
            if (PageIndex - 1 > 0)
            {
                // Example: PageSize 10 and PageIndex 3 give skipCount 20, so the outer top 10
                // excludes the first 20 keys in the same ordering and returns rows 21 to 30; page
                // 1 skips nothing.
                int skipCount = (PageIndex - 1) * __PageSize;
                s += " and (" + _PrimaryKey + " not in(select " + _PrimaryKey2 + " from (select top " + skipCount.ToString() + " " + _PrimaryKey + " from " + _TableName + " where 1=1 ";
                if (_QueryCondition != String.Empty)
                {
                    s += " " + _QueryCondition;
                }
                s += " order by ";
                if (_OrderStr.Length > 0)
                {
                    s += _OrderStr + ",";
                }
                // The primary key ends the ordering so the subquery and outer query break ties the
                // same way.
                s += _PrimaryKey + " ";
                s += ") as tmp)) ";
            }
            if (_QueryCondition != String.Empty)
            {
                s += " " + _QueryCondition;
            }
            s += " order by ";
            if (_OrderStr.Length > 0)
            {
                s += _OrderStr + ",";
            }
            s += _PrimaryKey + " ";
            db = dbh.ExecuteDataSet(s);


            // With counting off, _TotalCount keeps its previous value, which starts at 0.
            if (_isQueryTotalCounts)
            {
                _TotalCount = GetTotalCount();
            }

            if (_TotalCount == 0)
            {
                _PageIndex = 0;
                _PageCount = 0;
            }
            else
            {
                // Ceiling division: 25 rows at 10 per page gives 2 plus 1, so 3 pages.
                _PageCount = (_TotalCount % _PageSize == 0) ? _TotalCount / _PageSize : _TotalCount / _PageSize + 1;
                // A page past the end is clamped to the last page and fetched again by a recursive
                // call, which also recounts when counting is on.
                if (_PageIndex > _PageCount)
                {
                    _PageIndex = _PageCount;
                    __PageSize = _PageSize;
                    db = QueryDataTable();
                }
            }
            return db;
        }

        /// <summary>
        /// Adds the where clause only when a condition is set, and parses the first cell of the
        /// result as the count.
        /// </summary>
        public int GetTotalCount()
        {
            string s = "select count(*) from " + _TableName;
            if (_QueryCondition != String.Empty)
            {
                s += " where 1=1 " + _QueryCondition;
            }
            DBHelper dbh = new DBHelper();
            return int.Parse(dbh.ExecuteDataTable(s).Rows[0][0].ToString());
        }
    }
}
