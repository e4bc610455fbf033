/*
 * Holds a release month and year as strings that the constructor sets once, with no checking or
 * parsing.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.DataTransferObjects;

[ExcludeFromCodeCoverage]
public class ReleaseInformationDto
{
	public ReleaseInformationDto(string month, string year)
	{
		Month = month;
		Year = year;
	}

	public string Month { get; }

	public string Year { get; }
}
