/*
 * Serializable entry for ordering search keywords, holding a sequence number, the keyword, a
 * weight and a sort value. Every property is a plain accessor over its private field. An instance
 * can be built empty and filled later, or filled all at once by the four-argument constructor.
 */
using System;

namespace MelvoZa.Document
{
    /// <summary>
    /// 关键字排序，实体类
    /// </summary>
    [Serializable]
    public class PriroRo2SearchData
    {
        private int _sequenceNum;
        private string _keyWord;
        private int    _weight;
        private int    _sort;

        /// <summary>
        /// Leaves every number at 0 and KeyWord null.
        /// </summary>
        public PriroRo2SearchData()
        {
        }

        /// <summary>
        /// Arguments map by position: _sq to SequenceNum, _kw to KeyWord, _w to Weight, _s to Sort.
        /// For example, (1, "report", 10, 2) gives sequence 1, weight 10 and sort 2. No range
        /// checks are made.
        /// </summary>
        public PriroRo2SearchData(int _sq,string _kw,int _w,int _s)
        {
            this.SequenceNum = _sq;
            this.KeyWord = _kw;
            this.Weight = _w;
            this.Sort = _s;
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public int SequenceNum
        {
            get
            {
                return _sequenceNum;
            }
            set
            {
                _sequenceNum = value;
            }
        }

        /// <summary>
        /// 关键字
        /// </summary>
        public string KeyWord
        {
            get
            {
                return _keyWord;
            }
            set
            {
                _keyWord = value;
            }
        }

        /// <summary>
        /// 权重
        /// </summary>
        public int Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort
        {
            get
            {
                return _sort;
            }
            set
            {
                _sort = value;
            }
        }
    }
}
