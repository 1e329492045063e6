/*
 * Holds one row of a grouped query result, a count per conversion IP. It is filled from an
 * IDataReader through the SetPropertyValues override of Entity instead of through NHibernate
 * attributes.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System;
using System.Data;

namespace MelvoZa.Data.DataEntities
{
    public class DmsFileConvernDataPartialEntity : Entity
    { 
        protected int _total;
        protected string _Ip;
        public override void SetPropertyValues(IDataReader reader)
        {
            // Reads the total and conv_ip columns by name, so the query must alias its columns
            // this way. Convert.ToInt32 throws if total is DBNull.
            Total = Convert.ToInt32(reader["total"]);
            Ip=reader["conv_ip"].ToString();
        }
        /// <summary>
        /// 每个IP的个数
        /// </summary>
        public int Total
        {
            get
            {
                return _total;
            }
            set
            {
                this._total = value;
            }
        }

        /// <summary>
        /// 分布式的IP
        /// </summary>
        public string Ip
        {
            get
            {
                return this._Ip;
            }
            set
            {
                this._Ip = value;
            }
        }
    }
}
