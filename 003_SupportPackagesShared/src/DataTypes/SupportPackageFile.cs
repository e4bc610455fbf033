/*
 * Holds one file path string, set once in the constructor and read-only afterwards.
 */
using System.Diagnostics.CodeAnalysis;

namespace SupportPackagesShared.DataTypes
{
    [ExcludeFromCodeCoverage]
    public class SupportPackageFile
    {
        public SupportPackageFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
