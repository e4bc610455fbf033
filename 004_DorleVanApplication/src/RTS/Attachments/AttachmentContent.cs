/*
 * Wraps the attachment entries of one ticket with its hardware and vehicle IDs, and answers which
 * support package ID and extra file paths the entries name. Unknown entry types are logged once,
 * at construction; all queries run over the same list passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Common.Logging;
using MoreLinq;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.RTS.Attachments
{
    public class AttachmentContent
    {
        private static readonly ILog Logger =LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly List<AttachmentInfo> _attachmentInfos;

        public string HardwareId { get; }
        public string VehicleId { get; }

        public AttachmentContent(List<AttachmentInfo> attachmentInfos, string hardwareId, string vehicleId)
        {
            HardwareId = hardwareId;
            VehicleId = vehicleId;
            this._attachmentInfos   = attachmentInfos;
            this.LogUnknownAttachmentInfoTypes();
        }


        public IEnumerable<Type> GetUnknownTypes()
        {
            // Matching is by exact runtime type, so a subclass of a listed type counts as unknown.
            var knownTypes =
                new[]
                {
                    typeof(AttachmentInfo),
                    typeof(AttachmentFromSupportPackage),
                    typeof(AttachmentAdditionFromPattern),
                };

            // Grouping yields each unknown type once, however many entries share it. The query is
            // lazy and is recomputed on every enumeration.
            return _attachmentInfos.GroupBy(ail => ail.GetType())
                                    .Where(typeGroup => !knownTypes.Contains(typeGroup.Key))
                                    .Select(g => g.Key);
        }

        public string GetSupportPackageId()
        {
            try
            {
                // Single throws when there is no support package entry or more than one; both
                // cases are logged and return null.
                return (_attachmentInfos
                    .Single(ail => ail is AttachmentFromSupportPackage) as AttachmentFromSupportPackage)?.Id;
            }
            catch (Exception)
            {
                Logger.Error("Value for parameter 'supportPackageId' missing! Cannot create support package and cannot add additional files!");
                return null;
            }
        }

        public IEnumerable<string> GetAdditionalFilePaths(IAttachmentAdditionToPathsConverter attachmentAdditionToPathsConverter)
        {

            // Each pattern entry is expanded through the converter with VehicleId, and Distinct
            // drops paths that several patterns produce.
            return  _attachmentInfos
                        .Where(ail => ail is AttachmentAdditionFromPattern)
                        .SelectMany(ail => ((AttachmentAdditionFromPattern)ail)
                                            .GetFilePaths(attachmentAdditionToPathsConverter, VehicleId))
                        .ToList().Distinct();
        }

        private void LogUnknownAttachmentInfoTypes()
        {
            GetUnknownTypes().ForEach(unknownType => Logger.Error($"Unknown and unsupported AttachmentInfoType given: {unknownType}."));
        }

    }
}
