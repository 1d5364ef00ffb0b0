/*
 * Implicit values 0 to 2 by position, so an unset GenderType reads as male.
 */
namespace selvedex.gc.dto;

public enum GenderType
{
    male,
    female,
    notSpecified
}
