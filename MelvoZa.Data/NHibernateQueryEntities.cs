/*
 * Holds helper types for building queries: a counter that yields prefixed sequential keys, a
 * paging state object that derives page count and start offset, and a holder grouping NHibernate
 * criteria, paging and ordering. The paging setters replace non-positive input with defaults, so
 * the page size used in its division is never zero.
 */
using MelvoZa;
using NHibernate;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data
{
    /// <summary>
    /// 自增键生成器
    /// </summary>
    public class IncrKeyGenerator
    {
        /// <summary>
        /// 当前key,第一次调用Next后有值，示例：fy_xwhy_2
        /// </summary>
        public string Current
        {
            get { return _current; }
        }

        private string _prefix = "";
        private int _seed = 1;
        private string _current = "";

        public IncrKeyGenerator(string prefix, int seed = 1)
        {
            _prefix = prefix;
            _seed = seed;
        }

        /// <summary>
        /// 返回下一个key，示例：fy_xwhy_2
        /// </summary>
        /// <returns></returns>
        public string Next()
        {
            // Formats first, then increments: prefix k_ with seed 1 returns k_1 and leaves _seed
            // at 2, so the next call returns k_2.
            _current = $"{_prefix}{_seed}";
            _seed++;
            return _current;
        }
    }

    /// <summary>
    /// 自定义分页上下文，以便满足实体、ADO.NET等多种最终调用方式
    /// </summary>
    public class PagingContext
    {
        /// <summary>
        /// 默认行数
        /// </summary>
        private const int DEFAULT_PAGE_SIZE = 10;
        private int _PageIndex;
        private int _PageSize;
        /// <summary>
        /// Only PageSize is set here, so _PageIndex stays 0 until PageIndex is assigned. Before
        /// that, PageStartIndex reads (0 - 1) * 10 = -10, so assign PageIndex before using it.
        /// </summary>
        public PagingContext()
        {
            PageSize = DEFAULT_PAGE_SIZE;
        }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex
        {
            get => _PageIndex;
            set
            {
                _PageIndex = value;
                // Zero or negative page numbers fall back to page 1; setting -3 stores 1.
                if (value <= 0) { _PageIndex = 1; }
            }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize
        {
            get => _PageSize;
            set
            {
                _PageSize = value;
                // Non-positive sizes fall back to 10, which keeps _PageSize above zero for the
                // division in PageCount.
                if (value <= 0) { _PageSize = DEFAULT_PAGE_SIZE; }
            }
        }

        /// <summary>
        /// 数据总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 页数(由数据总数和每页行数计算而来)
        /// </summary>
        public int PageCount
        {
            get
            {
                // Decimal division followed by Ceiling counts a partial last page: 25 rows at 10
                // per page gives 2.5, rounded up to 3, and 0 rows gives 0.
                return (int)System.Math.Ceiling((decimal)TotalCount / (decimal)_PageSize);
            }
        }

        /// <summary>
        /// 数据库查询开始的位置
        /// </summary>
        public int PageStartIndex
        {
            // This is a zero-based row offset: page 3 at 10 rows per page starts at (3 - 1) * 10 =
            // 20.
            get { return (_PageIndex - 1) * _PageSize; }
        }

    }

    /// <summary>
    /// NHibernate查询参数
    /// </summary>
    public class NHibernateQueryParameter
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public IList<ICriterion> QueryExpresses { get; set; }
        /// <summary>
        /// 分页参数
        /// </summary>
        public PagingContext QueryPagingContext { get; set; }
        /// <summary>
        /// 排序字段
        /// </summary>
        public IList<Order> QueryOrders { get; set; }
    }
}
