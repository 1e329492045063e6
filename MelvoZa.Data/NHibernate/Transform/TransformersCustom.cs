using NHibernate.Transform;

namespace NHibernate.Transform
{
		//
		// 摘要:
		//     Common result transformers
		public static class TransformersCustom
		{
				//
				// 摘要:
				//     Creates a result transformer that will inject aliased values into instances
				//     of <T> via property methods or fields.
				//
				// 返回结果:
				//     The AliasToBean result transformer
				public static IResultTransformer AliasToBean<T>()
				{
						// Creates a new transformer on each call; T supplies only its runtime
						// type.
						return new AliasToBeanResultTransformerCustom(typeof(T));
				}
		}
}
