/*
 * Lists which two package states a semantic comparison covers.
 */
namespace Docxodus.Verification;

public enum DeliverySemanticComparisonScope
{
    Delivery,
    Baseline,
}
