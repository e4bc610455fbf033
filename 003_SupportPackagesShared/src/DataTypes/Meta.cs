namespace SupportPackagesShared.DataTypes
{
    /// <summary>
    /// Metadata handed with a support package to the background upload.
    /// </summary>
    public record Meta(int Version, Payload Payload);

    /// <summary>
    /// What the upload tells about a package: its id, kind, the device and vehicle it belongs to
    /// and when it was made (ISO 8601, UTC).
    /// </summary>
    public record Payload(Guid Uuid, string Type, string SystemNumber, string HardwareId, string VehicleId, string CreatedUtc, string Comment);
}
