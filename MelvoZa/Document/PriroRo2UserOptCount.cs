/*
 * Per-user statistics row, keyed by user id and carrying user and login names, plus a comparer
 * that orders such rows. The earlier counters use private backing fields, while the share,
 * outgoing, collect, search and time values are auto-properties; both kinds behave the same to
 * callers. The comparer reads only SubscriptionCount whatever CompareType it is given, because the
 * enum has a single member and the default branch also compares SubscriptionCount.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Document
{
    /// <summary>
    /// 根据不同用户统计数据传输对象
    /// </summary>
    [Serializable]
    public class PriroRo2UserOptCount : IEDoc2UserOptCount
    {
        /// <summary>
        /// These fields are private, unlike the protected fields of PriroRo2UserOperationCount, so
        /// subclasses must go through the properties.
        /// </summary>
        private int _userId;
        private string _userName;
        private int _loginCount;
        private int _createFolderCount;
        private int _createFileCount;
        private int _updateFileCount;
        private int _previewFileCount;
        private int _downloadFileCount;
        private int _commentFileCount;
        private int _otherOperationCount;
        /// <summary>
        /// LoginName and UserName are stored separately, and nothing here derives one from the
        /// other.
        /// </summary>
        private string _loginName;
        /// <summary>
        /// This is the only value that PriroRo2UserOptCountComparer reads.
        /// </summary>
        private int _subscriptionCount;

        /// <summary>
        /// userId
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
        /// userName
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// loginCount
        /// </summary>
        public int LoginCount
        {
            // Every counter defaults to 0 and accepts any int with no bounds check.
            get
            {
                return _loginCount;
            }
            set
            {
                _loginCount = value;
            }
        }

        /// <summary>
        /// createFolderCount
        /// </summary>
        public int CreateFolderCount
        {
            get
            {
                return _createFolderCount;
            }
            set
            {
                _createFolderCount = value;
            }
        }

        /// <summary>
        /// createFileCount
        /// </summary>
        public int CreateFileCount
        {
            get
            {
                return _createFileCount;
            }
            set
            {
                _createFileCount = value;
            }
        }

        /// <summary>
        /// updateFileCount
        /// </summary>
        public int UpdateFileCount
        {
            get
            {
                return _updateFileCount;
            }
            set
            {
                _updateFileCount = value;
            }
        }

        /// <summary>
        /// previewFileCount
        /// </summary>
        public int PreviewFileCount
        {
            get
            {
                return _previewFileCount;
            }
            set
            {
                _previewFileCount = value;
            }
        }

        /// <summary>
        /// downloadFileCount
        /// </summary>
        public int DownloadFileCount
        {
            get
            {
                return _downloadFileCount;
            }
            set
            {
                _downloadFileCount = value;
            }
        }

        /// <summary> 
        /// commentFileCount
        /// </summary>
        public int CommentFileCount
        {
            get
            {
                return _commentFileCount;
            }
            set
            {
                _commentFileCount = value;
            }
        }

        /// <summary>
        /// otherOperationCount
        /// </summary>
        public int OtherOperationCount
        {
            get
            {
                return _otherOperationCount;
            }
            set
            {
                _otherOperationCount = value;
            }
        }

        /// <summary>
        /// loginName
        /// </summary>
        public string LoginName
        {
            get
            {
                return _loginName;
            }
            set
            {
                _loginName = value;
            }
        }

        /// <summary>
        /// 订阅数
        /// </summary>
        public int SubscriptionCount
        {
            get
            {
                return _subscriptionCount;
            }
            set
            {
                _subscriptionCount = value;
            }
        }

        /// <summary>
        /// 分享(扣减分数)
        /// </summary>
        public int SharedCount
        {
            // Named SharedCount here but RptShareCount in PriroRo2UserOperationCount. Code that maps
            // one to the other has to pair the counters by meaning, not by name.
            get;
            set;
        }
        /// <summary>
        /// 外发(扣减分数)
        /// </summary>
        public int OutgoingCount
        {
            // Auto-property with no backing field declared above. It defaults to 0 like the
            // field-backed counters.
            get;
            set;
        }
        /// <summary>
        /// 收藏(扣减分数)
        /// </summary>
        public int CollectCount
        {
            get;
            set;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public int SearchCount
        {
            get;
            set;
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperationTime
        {
            // Defaults to DateTime.MinValue until assigned.
            get;
            set;
        }
    }

    /// <summary>
    /// Orders rows by SubscriptionCount, ascending unless sortDesc is true. With counts 5 and 9,
    /// Compare(5-row, 9-row) is negative when ascending and positive when descending. Equal counts
    /// return 0, and since List.Sort is not stable, rows with equal counts may change places.
    /// </summary>
    public class PriroRo2UserOptCountComparer : IComparer<PriroRo2UserOptCount>
    {
        /// <summary>
        /// These initial values are always replaced, because the only constructor requires both
        /// arguments.
        /// </summary>
        private CompareType _type = CompareType.SubscriptionCount;
        private bool _sortDesc = false;

        /// <summary>
        /// SubscriptionCount is the only member, so the default branch in Compare is reached only
        /// when an undefined integer is cast to CompareType.
        /// </summary>
        public enum CompareType
        {
            SubscriptionCount = 0,
        }

        public PriroRo2UserOptCountComparer(CompareType type, bool sortDesc)
        {
            this._type = type;
            this._sortDesc = sortDesc;
        }

        /// <summary>
        /// Neither argument is checked for null. A null x or y throws NullReferenceException when
        /// its SubscriptionCount is read.
        /// </summary>
        public int Compare(PriroRo2UserOptCount x, PriroRo2UserOptCount y)
        {
            switch (this._type)
            {
                case CompareType.SubscriptionCount:
                    if (_sortDesc)
                    {
                        // Multiplying by -1 flips the ascending result. Comparing a count of 9
                        // with 5 gives a positive value ascending and a negative value here.
                        return x.SubscriptionCount.CompareTo(y.SubscriptionCount) * (-1);
                    }
                    return x.SubscriptionCount.CompareTo(y.SubscriptionCount);
                default:
                    // Falls back to ascending order and ignores _sortDesc.
                    return x.SubscriptionCount.CompareTo(y.SubscriptionCount);
            }
        }
    }
}
