// Stand-in for the SDK COM type library SDKINTERFACE: the transducer block enums that this project uses, used members only.
// The values are the device codes that the configuration wizard reads back (combo index = code,
// 99: unknown).
namespace SDKINTERFACE
{
    public enum FF_XDTB_SPRING_ACTION_ENUM
    {
        XDTB_SPRING_Gs = 0,
        XDTB_SPRING_Ge = 1,
        XDTB_SPRING_Ls = 2,
        XDTB_SPRING_Le = 3,
        XDTB_SPRING_CNNE = 4,
        XDTB_SPRING_GNNE = 5,
        XDTB_UNKNOWN_SPRING = 99
    }

    public enum FF_XDTB_ACTUATOR_TYPE_ENUM
    {
        XDTB_ACT_SPRING_DIAPHRAGM = 0,
        XDTB_ACT_PNEUMATIC_PISTON = 1,
        XDTB_ACT_DIRECT_DIAPHRAGM = 2,
        XDTB_ACT_ROTARY_DIAPHRAGM = 3,
        XDTB_ACT_ROTARY_PISTON = 4,
        XDTB_UNKNOWN_ACTUATOR = 99
    }

    public enum FF_XDTB_FAIL_ACTION_ENUM
    {
        XDTB_FAIL_HOLD = 0,
        XDTB_FAIL_OPEN = 1,
        XDTB_FAIL_CLOSED = 2,
        XDTB_FAIL_TRAVEL = 3
    }
}
