/*
 * Stores and queries annotation comments through the NHibernate-based AccessBase, expressing
 * queries as criteria or HQL text instead of SQL. The constructor fills one string per entity
 * property from P; these strings serve as property names in criteria, in ORDER BY and in HQL, and
 * also as the keys of named parameters. Top-level comments are those whose ReplyToCommentId is
 * null or 0, and a reply points to its parent comment through it. Plain insert, delete, update and
 * select calls forward to AccessBase, while the annotation- and file-version lookups build HQL
 * strings.
 */
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
	public class MySqlDmsAnnotationCommentDataProvider : AccessBase<DmsAnnotationCommentDataEntity>, IDmsAnnotationCommentDataProvider
	{
		protected DataProviderFactory _dataProviderFactory;

		/// <summary>
		/// 评论ID
		/// </summary>
		private readonly string _columnCommentId;
		
		/// <summary>
		/// 文件版本ID
		/// </summary>
		private readonly string _columnFileVerId;

		/// <summary>
		/// 文件ID
		/// </summary>
		private readonly string _columnFileId;

		/// <summary>
		/// 用户ID
		/// </summary>
		private readonly string _columnUserId;

		/// <summary>
		/// 用户身份ID
		/// </summary>
		private readonly string _columnUserIdentityId;

		/// <summary>
		/// 用户名称
		/// </summary>
		private readonly string _columnUserName;

		/// <summary>
		/// 批注ID
		/// </summary>
		private readonly string _columnAnnotationId;
		
		/// <summary>
		/// 回复评论ID
		/// </summary>
		private readonly string _columnReplyToCommentId;
		
		/// <summary>
		/// 创建时间
		/// </summary>
		private readonly string _columnDateTimeCreated;
		
		/// <summary>
		/// 是否匿名
		/// </summary>
		private readonly string _columnCommentAnonymous;
		
		/// <summary>
		/// 评论内容
		/// </summary>
		private readonly string _columnCommentContent;

		/// <summary>
		/// Each field takes the string P returns for the selected entity property; reusing one
		/// string for both the property and its ":name" placeholder keeps each condition and its
		/// parameter key in step.
		/// </summary>
		public MySqlDmsAnnotationCommentDataProvider(DataProviderFactory dataProviderFactory)
		{
			_dataProviderFactory = dataProviderFactory;

			// 评论ID
			_columnCommentId = P(p => p.CommentId);

			// 文件版本ID
			_columnFileVerId = P(p => p.FileVerId);

			// 文件ID
			_columnFileId = P(p => p.FileId);

			// 用户ID
			_columnUserId = P(p => p.UserId);

			// 用户身份ID
			_columnUserIdentityId = P(p => p.UserIdentityId);

			// 用户名称
			_columnUserName = P(p => p.UserName);

			// 批注ID
			_columnAnnotationId = P(p => p.AnnotationId);
			
			// 回复评论ID
			_columnReplyToCommentId = P(p => p.ReplyToCommentId);
			
			// 创建时间
			_columnDateTimeCreated = P(p => p.DateTimeCreated);
			
			// 是否匿名
			_columnCommentAnonymous = P(p => p.CommentAnonymous);
			
			// 评论内容
			_columnCommentContent = P(p => p.CommentContent);
		}

		public void Insert(DmsAnnotationCommentDataEntity entity)
		{
			base.Insert(entity);
		}

		public void DeleteByPrimaryKeys(int CommentId)
		{
			base.DeleteByPrimaryKeys(CommentId);
		}

		/// <summary>
		/// whereCause is an HQL condition with ":name" placeholders whose values come from
		/// parameters by key.
		/// </summary>
		public void Delete(string whereCause, System.Collections.IDictionary parameters)
		{
			DeleteByHQL(whereCause, parameters);
		}

		public void DeleteByAnnotationId(int annotationId)
		{
			System.Collections.IDictionary parameters = new Dictionary<string, object>();
			parameters.Add(_columnAnnotationId, annotationId);

			// With property string X, the condition reads "X =:X" and the dictionary key X carries
			// annotationId.
			DeleteByHQL($" {_columnAnnotationId} =:{_columnAnnotationId} ", parameters);
		}

		public void DeleteByCommentId(int CommentId)
		{
			System.Collections.IDictionary parameters = new Dictionary<string, object>();
			parameters.Add(_columnCommentId, CommentId);
			parameters.Add(_columnReplyToCommentId, CommentId);

			// Removes the comment and its direct replies in one statement; a reply to a reply
			// points at the reply's id rather than CommentId, so it is not matched.
			DeleteByHQL($" {_columnCommentId} =:{_columnCommentId} OR {_columnReplyToCommentId} =:{_columnReplyToCommentId} ", parameters);
		}

		/// <summary>
		/// A null entity is ignored; otherwise CommentId overwrites the entity's own id, so this
		/// argument decides which row is updated and the caller's object is modified.
		/// </summary>
		public void UpdateByPrimaryKeys(DmsAnnotationCommentDataEntity entity, int CommentId)
		{
			if (entity == null)
			{
				return;
			}

			entity.CommentId = CommentId;
			
			UpdateByPrimaryKeys(entity);
		}

		public DmsAnnotationCommentDataEntity SelectByPrimaryKeys(int CommentId)
		{
			return SelectOne(new List<ICriterion>()
			{
				Restrictions.Eq(_columnCommentId, CommentId)
			});
		}

		/// <summary>
		/// sortOrder names an entity property; Order takes "ascending" as its second argument,
		/// hence !isDesc. An empty sortOrder adds no ordering, and no paging is applied.
		/// </summary>
		public List<DmsAnnotationCommentDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc)
		{
			IList<NHibernate.Criterion.Order> orders = new List<NHibernate.Criterion.Order>();
			if(!string.IsNullOrEmpty(sortOrder))
			{
				orders.Add(new NHibernate.Criterion.Order(sortOrder, !isDesc));
			}

			NHibernateQueryParameter queryParameter = new NHibernateQueryParameter()
			{
				QueryExpresses = expresses,
				QueryOrders = orders,
				QueryPagingContext = null
			};
			return Select(queryParameter).ToList();
		}

		/// <summary>
		/// 根据文件版本ID获取所有评论
		/// </summary>
		public List<DmsAnnotationCommentDataEntity> SelectByFileVerId(int fileVerId)
		{
			// Top-level comments of one file version, newest first; the FROM clause uses the
			// entity class name.
			string hql = "SELECT ac FROM " + typeof(DmsAnnotationCommentDataEntity).Name + " ac "
						+ " WHERE ac." + _columnFileVerId + " = :" + _columnFileVerId + " "
						+ " and (ac." + _columnReplyToCommentId + " is null OR ac." + _columnReplyToCommentId + " = 0) "
						+ " ORDER BY ac." + _columnDateTimeCreated + " DESC";

			System.Collections.IDictionary parameters = new Dictionary<string, object>();
			parameters.Add(_columnFileVerId, fileVerId);

			return SelectByHQL(hql, parameters).ToList();
		}

		public List<DmsAnnotationCommentDataEntity> SelectByReplyToCommentId(int ReplyToCommentId)
		{
			// Direct replies to one comment, oldest first, since the Order is built with ascending
			// true.
			NHibernateQueryParameter queryParameter = new NHibernateQueryParameter()
			{
				QueryExpresses = new List<ICriterion>()
				{
					Restrictions.Eq(_columnReplyToCommentId, ReplyToCommentId)
				},
				QueryOrders =  new List<NHibernate.Criterion.Order>()
				{
					new NHibernate.Criterion.Order(_columnDateTimeCreated, true)
				},
				QueryPagingContext = null
			};

			return Select(queryParameter).ToList();
		}

		/// <summary>
		/// SelectByAnnotationId sorts ascending by creation time, so this is the earliest top-level
		/// comment; null when there is none.
		/// </summary>
		public DmsAnnotationCommentDataEntity SelectFirstByAnnotationId(int annotationId)
		{
			var list = SelectByAnnotationId(annotationId);

			if (list.Count > 0)
			{
				return list[0];
			}

			return null;
		}

		public List<DmsAnnotationCommentDataEntity> SelectByAnnotationId(int annotationId)
		{
			// The ORDER BY has no direction, so HQL's default ascending order applies.
			string hql = "SELECT ac FROM " + typeof(DmsAnnotationCommentDataEntity).Name + " ac "
						+ " WHERE ac." + _columnAnnotationId + " = :" + _columnAnnotationId + " "
						+ " and (ac." + _columnReplyToCommentId + " is null OR ac." + _columnReplyToCommentId + " = 0) "
						+ " ORDER BY ac." + _columnDateTimeCreated + " ";

			System.Collections.IDictionary parameters = new Dictionary<string, object>();
			parameters.Add(_columnAnnotationId, annotationId);

			return SelectByHQL(hql, parameters).ToList();
		}

		public bool IsExists(IList<ICriterion> expresses)
		{
			// The scalar is parsed as an int and existence means a value above 0; null or
			// unparsable text counts as false, so "3" gives true and "0" gives false.
			object result = SelectExecuteScalar(p => p.CommentId, new NHibernateQueryParameter()
			{
				QueryExpresses = expresses
			});
			if (result == null)
			{
				return false;
			}

			int count = 0;
			int.TryParse(result.ToString(), out count);
			return count > 0;
		}
	}
}
