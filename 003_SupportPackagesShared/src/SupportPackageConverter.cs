/*
 * Converts lists of path strings to and from lists of SupportPackageFile objects, keeping element
 * order and count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SupportPackagesShared.DataTypes;

namespace SupportPackagesShared
{
    public static class SupportPackageConverter
    {
        public static IReadOnlyList<string> Convert(IReadOnlyList<SupportPackageFile> supportPackageList)
        {
            return supportPackageList
                .Select(supportPackageFile => supportPackageFile.Path)
                .ToList()
                .AsReadOnly();
        }

        public static IReadOnlyList<SupportPackageFile> Convert(IReadOnlyList<string> supportPackageList)
        {
            return supportPackageList
                .Select(supportPackageFile => new SupportPackageFile(supportPackageFile))
                .ToList()
                .AsReadOnly();
        }
    }
}
