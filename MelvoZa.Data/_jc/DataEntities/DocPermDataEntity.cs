/*
 * Carries one permission entity's id and type; SetPropertyValues fills only EntityId, parsing the
 * text form of the entityId column.
 */
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data._jc.DataEntities
{
	public class DocPermDataEntity : Entity
	{
		public int EntityId
		{
			get; set;
		}
		public int EntityType
		{
			get; set;
		}

		public override void SetPropertyValues(System.Data.IDataReader reader)
		{
			// The value goes through ToString and int.Parse, so any column type whose text is a
			// whole number is accepted; EntityType keeps its prior value.
			this.EntityId = int.Parse(reader["entityId"].ToString());
		}
	}
}
