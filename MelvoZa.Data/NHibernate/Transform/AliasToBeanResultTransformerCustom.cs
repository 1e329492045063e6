namespace NHibernate.Transform
{
		//
		// 摘要:
		//     Result transformer that injects aliased values into instances of the result
		//     class via property methods or fields.
		public class AliasToBeanResultTransformerCustom : AliasToBeanResultTransformer
		{
				public AliasToBeanResultTransformerCustom(System.Type resultClass)
						: base(resultClass)
				{
				}
		}
}
