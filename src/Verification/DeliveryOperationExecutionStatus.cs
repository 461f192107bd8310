/*
 * Lists the execution outcomes of an operation, including batch rollback.
 */
namespace Docxodus.Verification;

public enum DeliveryOperationExecutionStatus
{
    Succeeded,
    Failed,
    RolledBack,
}
