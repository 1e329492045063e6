/*
 * Reads and writes Dms_upgradingStrategyDataEntity records through the inherited AccessBase
 * operations. Insert, delete and key lookups forward straight to the base class, while both Select
 * overloads assemble HQL text from the entity's TableName plus a caller-supplied condition and
 * ordering, and pass the caller's dictionary alongside to SelectByHQL. Sorting by ReleaseTime and
 * filtering by strategy type are done with LINQ on the rows returned by SelectAll().
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

using System.Data;

using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDms_upgradingStrategyDataProvider : AccessBase<Dms_upgradingStrategyDataEntity>, IDms_upgradingStrategyDataProvider
    {

        #region MySQL脚本
	    private const string SQL_INSERT = "INSERT INTO dms_upgradingStrategy (strategyid,distributionType,strategyType,version,strategyContent,releaseTime,successNumber,failNumber,remarks,level) VALUES (@strategyid,@distributionType,@strategyType,@version,@strategyContent,@releaseTime,@successNumber,@failNumber,@remarks,@level); SELECT @@IDENTITY;";
	    private const string SQL_DELETE = "DELETE FROM dms_upgradingStrategy WHERE strategyid=@strategyid";
	    private const string SQL_UPDATE = "UPDATE dms_upgradingStrategy SET strategyid=@strategyid,distributionType=@distributionType,strategyType=@strategyType,version=@version,strategyContent=@strategyContent,releaseTime=@releaseTime,successNumber=@successNumber,failNumber=@failNumber,remarks=@remarks,level=@level WHERE strategyid=@o_strategyid";
    	
	    private const string SQL_SELECT_BY_PRIMARY_KEYS = "SELECT * FROM dms_upgradingStrategy WHERE strategyid=@strategyid";
	    private const string SQL_SELECT_ALL = "SELECT * FROM dms_upgradingStrategy";
	    private const string SQL_SELECT_ALL_DESC = "SELECT * FROM dms_upgradingStrategy ORDER BY strategyid DESC";
	    #endregion
  	

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDms_upgradingStrategyDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    	
        #region GetColumnsOrdinal
        protected bool _isGotColumnsOrdinal = false;
        protected int _colIndexStrategyid;
	    protected int _colIndexDistributionType;
	    protected int _colIndexStrategyType;
	    protected int _colIndexVersion;
	    protected int _colIndexStrategyContent;
	    protected int _colIndexReleaseTime;
	    protected int _colIndexSuccessNumber;
	    protected int _colIndexFailNumber;
	    protected int _colIndexRemarks;
	    protected int _colIndexLevel;
	

        #endregion

        #region IDms_upgradingStrategyDataProvider Members


        public void Insert(Dms_upgradingStrategyDataEntity entity)
        {
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(string strategyid)
        {
            base.DeleteByPrimaryKeys(strategyid);
        }

        /// <summary>
        /// Copies strategyid onto the entity first, then calls the single-argument overload, so the
        /// row chosen is the one named by the argument rather than any key already on the entity.
        /// </summary>
        public void UpdateByPrimaryKeys(MelvoZa.Data.DataEntities.Dms_upgradingStrategyDataEntity entity
             , string strategyid)
        {
            entity.Strategyid = strategyid;
            UpdateByPrimaryKeys(entity);
        }

        public MelvoZa.Data.DataEntities.Dms_upgradingStrategyDataEntity SelectByPrimaryKeys(string strategyid)
        {
            return base.SelectByPrimaryKeys(strategyid);
        }

        /// <summary>
        /// Descending means newest ReleaseTime first; with false the rows keep the order
        /// SelectAll() returns.
        /// </summary>
        public List<MelvoZa.Data.DataEntities.Dms_upgradingStrategyDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
                return SelectAll().OrderByDescending(o => o.ReleaseTime).ToList();
            return SelectAll().ToList();
        }


        /// <summary>
        /// The WHERE keyword is always emitted, so whereCause must be a non-empty condition; a null
        /// or empty sortOrder drops the ORDER BY clause. For example whereCause "strategyType = 1"
        /// and sortOrder "releaseTime DESC" give "FROM &lt;TableName&gt; WHERE strategyType = 1
        /// ORDER BY releaseTime DESC".
        /// </summary>
        public List<MelvoZa.Data.DataEntities.Dms_upgradingStrategyDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            string hql;
            
            if (string.IsNullOrEmpty(sortOrder))
            {
                hql = "FROM " + this.TableName + " WHERE " + whereCause;
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                hql = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY " + sortOrder;
                return SelectByHQL(hql, criterion).ToList();
            }
        }

        /// <summary>
        /// Loads every strategy, keeps those whose StrategyType equals the argument and orders them
        /// newest ReleaseTime first; when nothing matches the result is an empty list.
        /// </summary>
        public List<MelvoZa.Data.DataEntities.Dms_upgradingStrategyDataEntity> SelectByType(int strategyType)
        {
            return SelectAll().Where(o => o.StrategyType == strategyType).OrderByDescending(o => o.ReleaseTime).ToList();
        }

       
        /// <summary>
        /// Uses a fixed ordering in which DESC binds only to strategyContent, so results go by
        /// version ascending and, within one version, by strategyContent descending.
        /// </summary>
        public List<MelvoZa.Data.DataEntities.Dms_upgradingStrategyDataEntity> Select(string whereCause, IDictionary criterion)
        {
            string hql = "FROM " + this.TableName + " WHERE " + whereCause + " ORDER BY version,strategyContent DESC";
            return SelectByHQL(hql, criterion).ToList();
        }




        #endregion

    }
}
