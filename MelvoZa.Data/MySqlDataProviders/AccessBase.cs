/*
 * Base class for the MySQL data providers. It turns lambda property selectors into property-name
 * strings for HQL and NHibernate criteria, and it holds one boolean setting. P returns the
 * selected property's Name. GetProjection builds a projection list that holds that property twice:
 * once plain, and once aliased under its own name.
 */
using NHibernate.Criterion;
using System;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public abstract class AccessBase<T> : AccessorBase<T> where T : class
    {
        /// <summary>
        /// The method's own type parameter T hides the class's T, so callers can pass a selector on
        /// any entity type. For example, P&lt;DmsFolderDataEntity&gt;(p =&gt;
        /// p.FolderParentFolderId) gives "FolderParentFolderId".
        /// </summary>
        protected string P<T>(Expression<Func<T, object>> property)
        {
            string propertyFullName = MelvoZa.Utility.BaseExpressionExtensions.GetProperty(property).Name;
            return propertyFullName;
        }
        protected ProjectionList GetProjection<TEntity>(Expression<Func<TEntity, object>> property)
        {
            string propertyFullName = MelvoZa.Utility.BaseExpressionExtensions.GetProperty(property).Name;
            return Projections.ProjectionList().Add(Projections.Property(propertyFullName)).Add(Projections.Alias(Projections.Property(propertyFullName), MelvoZa.Utility.BaseExpressionExtensions.GetProperty(property).Name)); ;
            
        }

        bool _isUnitRequisitionUsable = false;

        /// <summary>
        /// 公文签收模块中，签收操作结束后是否项办文单位自动发送公文
        ///     0：否，该配置下添加的公文流转送办文单位操作无效，默认0
        ///     1：是，该配置下给发文文号回复的同时推送公文
        /// </summary>
        public bool IsUnitRequisitionUsable
        {
            get
            {
                return _isUnitRequisitionUsable;
            }

            set
            {
                _isUnitRequisitionUsable = value;
            }
        }


    }
}
