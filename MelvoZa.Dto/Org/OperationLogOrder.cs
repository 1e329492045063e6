/*
 * Sort keys for operation log columns, numbered 0 through 3.
 */
namespace MelvoZa.Dto.Org
{
	public enum OperationLogOrder
	{
        OperationType = 0,
        OperationContent = 1,
        OperationTime = 2,
        OperatorName = 3,
	}
}
