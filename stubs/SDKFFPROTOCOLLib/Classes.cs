// Stand-in for the SDK COM type library SDKFFPROTOCOLLib (FF FMS requests): the request classes that this project names, used properties only.
namespace SDKFFPROTOCOLLib
{
    public class SDKFFFmsReadIndexRequestObject
    {
        public object ReplyData { get; set; }
    }

    public class SDKFFFmsWriteSubIndexRequestObject
    {
        public uint Index { get; set; }
        public uint SubIndex { get; set; }
    }
}
