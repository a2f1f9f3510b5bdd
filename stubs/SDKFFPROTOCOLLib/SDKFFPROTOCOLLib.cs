// Stand-in for the outside FF communication library SDKFFPROTOCOLLib (a COM type library that
// cannot be had here): the FMS service types the driver's request objects implement, the read
// service, and the fieldbus channel that carries the requests to a device.
namespace SDKFFPROTOCOLLib
{
    /// <summary>
    /// Base of every FMS request: after the service it holds the device's answer. ErrorClass 0
    /// means the service succeeded; otherwise ErrorCode tells why it did not.
    /// </summary>
    public class CSDKFFFmsServiceError
    {
        public uint ErrorClass { get; set; }
        public uint ErrorCode { get; set; }
    }

    public interface ISDKFFFmsWriteIndexRequest
    {
        uint VfdHandle { get; set; }
        object RequestData { get; set; }
        object RequestDataByteArray { get; set; }
        uint Index { get; set; }
    }

    public interface ISDKFFFmsWriteSubIndexRequest : ISDKFFFmsWriteIndexRequest
    {
        uint SubIndex { get; set; }
    }

    public enum enumSDKFFFmsOdAccessSpecificationType { }

    public interface ISDKFFFmsGetOdRequest
    {
        string Name { get; set; }
        enumSDKFFFmsOdAccessSpecificationType Type { get; set; }
        uint VfdHandle { get; set; }
        bool StartFlag { get; set; }
        bool AllAttributes { get; set; }
        object ReplyData { get; set; }
        bool MoreFollows { get; set; }
        uint Index { get; set; }
        uint NumObjectDescriptions { get; set; }
    }

    /// <summary>
    /// FMS Read of one object (SubIndex 0) or of one element of a record (SubIndex 1..n).
    /// </summary>
    public class CSDKFFFmsReadSubIndexRequest : CSDKFFFmsServiceError
    {
        public uint VfdHandle { get; set; }
        public uint Index { get; set; }
        public uint SubIndex { get; set; }
        public byte[] ReplyData { get; set; }
    }

    /// <summary>
    /// The fieldbus channel the frame hands the driver. A service fills in the request's error
    /// fields and, for a read, its reply data.
    /// </summary>
    public interface ISDKFFChannel
    {
        void Write(ISDKFFFmsWriteIndexRequest request);
        void Read(CSDKFFFmsReadSubIndexRequest request);
    }
}
