/*
 * Lists three measurement units with fixed integer values that are passed across COM.
 */
namespace PriraRex
{
    public enum StatusCtrlUnitsOfMeasure
    {
        acStatusCtrlTwips = 0,
        acStatusCtrlMillimeter = 1,
        acStatusCtrlInches = 2,
    }
}
