// Stands in for the enums of the isAnalogLibrary interop assembly (the type library of the
// ActiveX analog instrument controls); only the types and members the pages use.
namespace isAnalogLibrary
{
    // The pages pass the edge style by number only: 1 for an enabled gauge face, 2 for a
    // disabled one.
    public enum TxiDrawEdgeStyle
    {
    }

    public enum TxiLinearGaugePointerStyle
    {
        ldAbove
    }
}
