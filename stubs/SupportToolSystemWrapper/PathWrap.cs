// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008): passes every call to System.IO.Path.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class PathWrap : SystemWrapper.IO.PathWrap, IPath
    {
    }
}
