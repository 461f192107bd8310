/*
 * Lists the outcomes a single verification check records.
 */
namespace Docxodus.Verification;

public enum DeliverableCheckStatus
{
    Passed,
    Failed,
    NotRun,
}
