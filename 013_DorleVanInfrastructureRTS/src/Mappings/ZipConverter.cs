/*
 * Reads a file's bytes on the first access to Bytes and keeps them, then builds the Base64 text
 * from those bytes on the first access to Base64String. Later reads reuse the cached values. For
 * example, a 3-byte file gives 4 Base64 characters.
 */
using System;
using SystemInterface.IO;

namespace DorleVan.Infrastructure.RTS.Mappings
{
    public class ZipConverter : IZipConverter
    {
        public readonly string FilePath;
        private readonly IFile _fileWrap;
        private string _base64String;
        private byte[] _bytes;

        public ZipConverter(string filePath, IFile fileWrap)
        {
            FilePath = filePath;
            _fileWrap = fileWrap;
        }

        public string Base64String
        {
            get { return _base64String ?? (_base64String = Convert.ToBase64String(Bytes)); }
        }

        public byte[] Bytes
        {
            get { return _bytes ?? (_bytes = _fileWrap.ReadAllBytes(FilePath)); }
        }
    }
}
