/*
 * Wraps the attachment entries of one component. The constructor stores the given list reference
 * without copying it, so later changes to that list remain visible.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class AttachmentInfoListDto
    {
        public AttachmentInfoListDto(List<AttachmentInfoDto> attachmentInfoList)
        {
            AttachmentInfoList = attachmentInfoList;
        }

        public List<AttachmentInfoDto> AttachmentInfoList { get; }
    }
}
