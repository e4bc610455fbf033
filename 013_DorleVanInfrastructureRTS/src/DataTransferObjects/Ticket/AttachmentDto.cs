using System;
using System.Runtime.Serialization;
using System.Text;

namespace DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket
{
    /// <summary>
    /// An attachment inlined into the ticket: Base64 content, description, file name, extension and size in bytes (as text).
    /// </summary>
    [DataContract]
    public class AttachmentDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachmentDto" /> class.
        /// </summary>
        public AttachmentDto(string content = null, string description = null, string fileName = null, string fileExtension = null, string fileSize = null)
        {
            Content = content;
            Description = description;
            FileName = fileName;
            FileExtension = fileExtension;
            FileSize = fileSize;
        }

        /// <summary>
        /// Gets or Sets Content
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public string Content { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets FileName
        /// </summary>
        [DataMember(Name="fileName", EmitDefaultValue=false)]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or Sets FileExtension
        /// </summary>
        [DataMember(Name="fileExtension", EmitDefaultValue=false)]
        public string FileExtension { get; set; }

        /// <summary>
        /// Gets or Sets FileSize
        /// </summary>
        [DataMember(Name="fileSize", EmitDefaultValue=false)]
        public string FileSize { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class Attachment {\n");
            sb.Append("  Content: ").Append(Content).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("  FileName: ").Append(FileName).Append("\n");
            sb.Append("  FileExtension: ").Append(FileExtension).Append("\n");
            sb.Append("  FileSize: ").Append(FileSize).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
