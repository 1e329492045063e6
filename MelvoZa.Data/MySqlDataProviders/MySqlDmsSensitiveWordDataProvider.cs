/*
 * Checks whether a keyword already exists in the sensitive-word table, optionally ignoring one row
 * by its AutoId.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 敏感词(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsSensitiveWordDataProvider : AccessBase<DmsSensitiveWordDataEntity>, IDmsSensitiveWordDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsSensitiveWordDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// An autoId of -1 excludes no row; any other value removes that row from the match. So a
        /// check for a word being saved over row 7 returns true only when a different row holds the
        /// same KeywordStr.
        /// </summary>
        public bool ExistsSameWord(string word, int autoId = -1)
        {
            ICriterion criterion = Restrictions.Eq(P(p => p.KeywordStr), word);
            if (autoId != -1)
            {
                criterion = Restrictions.And(criterion, Restrictions.Not(Restrictions.Eq(P(p => p.AutoId), autoId)));
            }
            return IsExists(criterion);
        }
    }
}
