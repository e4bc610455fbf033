/*
 * Forwards a boolean from the request into the wizard settings, where it decides whether a status
 * file is created. The handler does its work synchronously and returns an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace DorleVan.Application.WizardSettings.Commands.CreateStatusFile
{
    public class SetCreateStatusFileSettingCommand : IRequest
    {
        public bool CreateStatusFile { get; }

        public SetCreateStatusFileSettingCommand(bool createStatusFile)
        {
            CreateStatusFile = createStatusFile;
        }
    }

    public class SetCreateStatusFileSettingCommandHandler : IRequestHandler<SetCreateStatusFileSettingCommand, Unit>
    {
        private readonly IWizardSettingsSetter _wizardSettingsSetter;

        public SetCreateStatusFileSettingCommandHandler(IWizardSettingsSetter wizardSettingsSetter)
        {
            _wizardSettingsSetter = wizardSettingsSetter;
        }

        public Task<Unit> Handle(SetCreateStatusFileSettingCommand request, CancellationToken cancellationToken)
        {
            // The flag is passed through unchanged, so false switches the setting off just as true
            // switches it on.
            _wizardSettingsSetter.SetCreateStatusFileWithXsfId(request.CreateStatusFile);

            return Unit.Task;
        }
    }
}
