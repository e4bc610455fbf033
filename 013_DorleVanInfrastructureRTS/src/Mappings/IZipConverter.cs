namespace DorleVan.Infrastructure.RTS.Mappings
{
    public interface IZipConverter
    {
        /// <summary>
        /// The file's content as Base64 text and as bytes.
        /// </summary>
        string Base64String { get; }

        byte[] Bytes { get; }
    }
}
