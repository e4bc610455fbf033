// Stand-in for the outside library "AttachmentPatternParser" (namespace
// AttachmentPatternParser.SupportPackageFileSetsConverterEngine), written from its callers in this
// project (016 AttachmentAdditionToPathsConverter): the values put in for a pattern's
// placeholders [SESSIONID] and [VEHICLEID] (also written [FIN]).
namespace AttachmentPatternParser.SupportPackageFileSetsConverterEngine
{
    public class ReplacementInfos
    {
        public ReplacementInfos(string sessionId, string vehicleId)
        {
            SessionId = sessionId;
            VehicleId = vehicleId;
        }

        public string SessionId { get; }

        public string VehicleId { get; }
    }
}
