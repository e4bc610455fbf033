/*
 * Models vehicle data read from JSON: identifiers, brand and model descriptions, and a control
 * unit name that can arrive nested under the ecu key or as a flat ecuDiogenesName key.
 * VehicleDataMapper reduces an instance to an identifier and a control unit name and prefers the
 * nested form. The ToString methods build a multi-line text dump, and the vehicle dump embeds the
 * control unit dump.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;



/// <summary>
/// Nested control unit object found under a vehicle's ecu key; VehicleDataMapper uses its
/// EcuDiogenesName before the flat field on VehicleDto.
/// </summary>
public class ControlUnitData
{
    [JsonPropertyName("ecuComponentName")]
    public string? EcuComponentName { get; set; }

    [JsonPropertyName("ecuDiogenesName")]
    public string? EcuDiogenesName { get; set; }

    [JsonPropertyName("ecuLongName")]
    public string? EcuLongName { get; set; }

    [JsonPropertyName("ecuShortName")]
    public string? EcuShortName { get; set; }

    /// <summary>
    /// Emits four indented lines, each ending in a newline; a null property leaves its label with
    /// nothing after it.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.Append("    EcuDiogenesName: ").AppendLine(EcuDiogenesName);
        sb.Append("    EcuComponentName: ").AppendLine(EcuComponentName);
        sb.Append("    EcuShortName: ").AppendLine(EcuShortName);
        sb.Append("    EcuLongName: ").AppendLine(EcuLongName);
        return sb.ToString();
    }
}

[ExcludeFromCodeCoverage]
public class VehicleDto
{
    // Vin or Fin does the same.
    [JsonPropertyName("vin")]
    public string? Vin { get; set; }

    /// <summary>
    /// The mapper uses Fin only when Vin is null; an empty Vin string is not null, so it is still
    /// taken.
    /// </summary>
    [JsonPropertyName("fin")]
    public string? Fin { get; set; }

    [JsonPropertyName("licensePlate")]
    public string? LicensePlate { get; set; }

    /// <summary>
    /// May be absent; in that case the mapper falls back to the flat EcuDiogenesName below.
    /// </summary>
    [JsonPropertyName("ecu")]
    public ControlUnitData? ControlUnitData { get; set; }

    // This is "old style".
    [JsonPropertyName("ecuDiogenesName")]
    public string? EcuDiogenesName { get; set; }

    [JsonPropertyName("brand")]
    public string? Brand { get; set; }

    [JsonPropertyName("brandGerman")]
    public string? BrandGerman { get; set; }

    [JsonPropertyName("productGroup")]
    public string? ProductGroup { get; set; }

    [JsonPropertyName("productGroupGerman")]
    public string? ProductGroupGerman { get; set; }

    [JsonPropertyName("modelRange")]
    public string? ModelRange { get; set; }

    [JsonPropertyName("modelRangeName")]
    public string? ModelRangeName { get; set; }

    [JsonPropertyName("modelRangeNameGerman")]
    public string? ModelRangeNameGerman { get; set; }

    [JsonPropertyName("modelList")]
    public string? ModelList { get; set; }

    [JsonPropertyName("cabinModel")]
    public string? CabinModel { get; set; }

    [JsonPropertyName("gearModel")]
    public string? GearModel { get; set; }

    [JsonPropertyName("engineModel")]
    public string? EngineModel { get; set; }

    [JsonPropertyName("path")]
    public string? Path { get; set; }

    /// <summary>
    /// Unlike UserDataDto, this prints the values themselves, including Vin, Fin and LicensePlate.
    /// When ControlUnitData is null, AppendLine(null) adds only a newline, so the Ecu label line is
    /// followed by an empty line.
    /// </summary>
    public override string ToString()
    {

        StringBuilder sb = new();
        sb.AppendLine("class VehicleDto {");
        sb.Append("  Brand: ").AppendLine(Brand);
        sb.Append("  BrandGerman: ").AppendLine(BrandGerman);
        sb.Append("  ProductGroup: ").AppendLine(ProductGroup);
        sb.Append("  ProductGroupGerman: ").AppendLine(ProductGroupGerman);
        sb.Append("  ModelRange: ").AppendLine(ModelRange);
        sb.Append("  ModelRangeName: ").AppendLine(ModelRangeName);
        sb.Append("  ModelRangeNameGerman: ").AppendLine(ModelRangeNameGerman);
        sb.Append("  ModelList: ").AppendLine(ModelList);
        sb.Append("  CabinModel: ").AppendLine(CabinModel);
        sb.Append("  GearModel: ").AppendLine(GearModel);
        sb.Append("  EngineModel: ").AppendLine(EngineModel);
        sb.Append("  Fin: ").AppendLine(Fin);
        sb.Append("  Vin: ").AppendLine(Vin);
        sb.Append("  Path: ").AppendLine(Path);
        sb.Append("  EcuDiogenesName (old): ").AppendLine(EcuDiogenesName);
        sb.AppendLine("  Ecu Data (new): ").AppendLine(this.ControlUnitData?.ToString());
        sb.Append("  LicensePlate: ").AppendLine(LicensePlate);
        sb.Append("}");
        return sb.ToString();
    }
}
