namespace DorleVan.Infrastructure.RTS.Core
{
    /// <summary>
    /// One field of the diagnosis topic of the retail ticket service, addressed by its id.
    /// </summary>
    public class RtsField
    {
        public RtsField(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }

    /// <summary>
    /// The fields of the diagnosis topic that a ticket fills. The ids of Category, Brand,
    /// DataStatus and DiogenesName are the ones the topic service lists (see
    /// RetailTopicServiceClientSimulation); the other ids are this build's own numbering of the
    /// remaining topic fields and must match the topic the service is configured with.
    /// </summary>
    public static class RtsFields
    {
        public static readonly RtsField Category = new RtsField("800200025");
        public static readonly RtsField Brand = new RtsField("800200027");
        public static readonly RtsField DataStatus = new RtsField("800200094");
        public static readonly RtsField DiogenesName = new RtsField("822900026");

        public static readonly RtsField UseCase = new RtsField("800200101");
        public static readonly RtsField OperationStep = new RtsField("800200102");
        public static readonly RtsField Symptom = new RtsField("800200103");
        public static readonly RtsField SystemNumber = new RtsField("800200104");
        public static readonly RtsField SerialNumber = new RtsField("800200105");
        public static readonly RtsField AddOns = new RtsField("800200106");
        public static readonly RtsField InterfaceSourceSystem = new RtsField("800200107");
        public static readonly RtsField Company = new RtsField("800200108");
        public static readonly RtsField Keyword = new RtsField("800200109");
        public static readonly RtsField ErrorCode = new RtsField("800200110");
        public static readonly RtsField Fin = new RtsField("800200111");
        public static readonly RtsField Vin = new RtsField("800200112");
        public static readonly RtsField DefaultControlUnitChanged = new RtsField("800200113");
        public static readonly RtsField OldControlUnitPartNumber = new RtsField("800200114");
        public static readonly RtsField NewControlUnitPartNumber = new RtsField("800200115");
    }
}
