/*
 * Per-user daily activity totals, one counter per kind of operation, plus the time the totals
 * refer to. Every property is a plain accessor over a protected field, with no checks or derived
 * values. A new instance therefore reports 0 for each count and DateTime.MinValue for
 * RptOperationTime.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 用户操作统计（按天）
    /// </summary>
    [Serializable]
    public class PriroRo2UserOperationCount : IEDoc2UserOperationCount
    {
        /// <summary>
        /// These fields are protected rather than private, so derived classes can read and write
        /// the counters directly. Such writes skip the property setters, which add no logic anyway.
        /// </summary>
        protected int _userId;
        protected int _rptLoginCount;
        protected int _rptCreateFolderCount;
        protected int _rptCreateFileCount;
        protected int _rptUpdateFileCount;
        protected int _rptPreviewFileCount;
        protected int _rptDownloadFileCount;
        protected int _rptCommentFileCount;
        protected int _rptOtherOperationCount;
        protected int _rptShareCount;
        protected int _rptOutgoingCount;
        protected int _rptCollectCount;
        protected int _rptSubscriptionCount;
        protected int _rptSearchCount;
        /// <summary>
        /// Stays DateTime.MinValue until set. Nothing here checks that it falls on a day boundary
        /// or matches the day the counts cover.
        /// </summary>
        protected DateTime _rptOperationTime;

        /// <summary>
        /// Identifies whose totals these are. Nothing in this class stops two instances from
        /// carrying the same user and day.
        /// </summary>
        public int UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                _userId = value;
            }
        }

        /// <summary>
        /// Counters accept any int, including negative values. Incrementing past int.MaxValue wraps
        /// in an unchecked context.
        /// </summary>
        public int RptLoginCount
        {
            get
            {
                return _rptLoginCount;
            }
            set
            {
                _rptLoginCount = value;
            }
        }

        public int RptCreateFolderCount
        {
            get
            {
                return _rptCreateFolderCount;
            }
            set
            {
                _rptCreateFolderCount = value;
            }
        }

        public int RptCreateFileCount
        {
            get
            {
                return _rptCreateFileCount;
            }
            set
            {
                _rptCreateFileCount = value;
            }
        }

        public int RptUpdateFileCount
        {
            get
            {
                return _rptUpdateFileCount;
            }
            set
            {
                _rptUpdateFileCount = value;
            }
        }

        public int RptPreviewFileCount
        {
            get
            {
                return _rptPreviewFileCount;
            }
            set
            {
                _rptPreviewFileCount = value;
            }
        }

        public int RptDownloadFileCount
        {
            get
            {
                return _rptDownloadFileCount;
            }
            set
            {
                _rptDownloadFileCount = value;
            }
        }

        public int RptCommentFileCount
        {
            get
            {
                return _rptCommentFileCount;
            }
            set
            {
                _rptCommentFileCount = value;
            }
        }

        /// <summary>
        /// Catch-all counter for operations without a field of their own. It is not the sum of the
        /// other counters and is not updated when they change.
        /// </summary>
        public int RptOtherOperationCount
        {
            get
            {
                return _rptOtherOperationCount;
            }
            set
            {
                _rptOtherOperationCount = value;
            }
        }

        /// <summary>
        /// 分享（扣分）
        /// </summary>
        public int RptShareCount
        {
            // This class only stores the number and computes no deduction from it.
            // PriroRo2UserOptCount holds the same counter as SharedCount.
            get
            {
                return _rptShareCount;
            }
            set
            {
                _rptShareCount = value;
            }
        }

        /// <summary>
        /// 外发（扣分）
        /// </summary>
        public int RptOutgoingCount
        {
            get
            {
                return _rptOutgoingCount;
            }
            set
            {
                _rptOutgoingCount = value;
            }
        }

        /// <summary>
        /// 收藏（扣分）
        /// </summary>
        public int RptCollectCount
        {
            get
            {
                return _rptCollectCount;
            }
            set
            {
                _rptCollectCount = value;
            }
        }
        /// <summary>
        /// 订阅（扣分）
        /// </summary>
        public int RptSubscriptionCount
        {
            get
            {
                return _rptSubscriptionCount;
            }
            set
            {
                _rptSubscriptionCount = value;
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public int RptSearchCount
        {
            // Searches have their own counter, and this class does not add them into
            // RptOtherOperationCount.
            get
            {
                return _rptSearchCount;
            }
            set
            {
                _rptSearchCount = value;
            }
        }

        /// <summary>
        /// 发生时间
        /// </summary>
        public DateTime RptOperationTime
        {
            // PriroRo2UserOptCount holds the matching value as OperationTime.
            get
            {
                return _rptOperationTime;
            }
            set
            {
                _rptOperationTime = value;
            }
        }
    }
}
