// Stand-in for the OpenWire pin classes of the chart component suite, which cannot be had here. The views never
// connect pins; the designer only hands them the (absent) connection resources, so null is accepted.
namespace OpenWire
{
    public class PinConnections
    {
    }
}

namespace OpenWire.Proxy
{
    public class PinBase
    {
        public PinConnections ConnectionData { get; set; }
    }

    public class PinList : PinBase
    {
    }

    public class SinkPin : PinBase
    {
    }
}
