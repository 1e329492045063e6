/*
 * Lists the themes for an instance. The HQL also includes rows whose instance id is 0, and the
 * mapped column name is resolved once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsThemeDataProvider : AccessBase<DmsThemeDataEntity>, IDmsThemeDataProvider
    {
        #region 参数
        private string _instanceIdColumnName;
        #endregion       
       
        public MySqlDmsThemeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _instanceIdColumnName = P(e => e.InstanceId);
        }
        #region 业务逻辑层
        public List<DmsThemeDataEntity> GetThemeList(int instanceId)
        {
            // The column name also serves as the parameter name. For instanceId 5, the query
            // returns rows with instance id 0 as well as rows with 5.
            string hql = "FROM " + TableName + " WHERE " + _instanceIdColumnName + " = 0 OR " + _instanceIdColumnName + " = :" + _instanceIdColumnName;
            var parameters = new Dictionary<string, object>();
            parameters.Add(_instanceIdColumnName, instanceId);
            return SelectByHQL(hql, parameters).ToList();
        }
        #endregion      
    }
}
