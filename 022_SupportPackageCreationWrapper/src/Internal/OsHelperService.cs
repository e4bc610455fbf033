using System;
using System.Reflection;
using Common.Logging;
using SystemInterface.Diagnostics;

namespace SupportPackageCreationWrapper.Internal
{
    internal interface IOsHelperService
    {
        int Execute(IProcessStartInfo startInfo);
    }
    internal class OsHelperService : IOsHelperService
    {
        private readonly IProcess _processInstance;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public OsHelperService(IProcess processInstance)
        {
            _processInstance = processInstance ?? throw new ArgumentNullException(nameof(processInstance));
        }

        /// <summary>
        /// Starts the external tool and waits for the result
        /// </summary>
        /// <param name="startInfo">The start information to execute the tool.</param>
        /// <returns>Returns an exit code of the external tool.</returns>
        public int Execute(IProcessStartInfo startInfo)
        {
            // One process instance is reused, so concurrent calls would overwrite each other's
            // start info.
            _processInstance.StartInfo = startInfo;
            Logger.Info($"Process starts '{_processInstance.StartInfo.FileName}' in working directory '{_processInstance.StartInfo.WorkingDirectory}' with arguments '{_processInstance.StartInfo.Arguments}'");
            _processInstance.Start();
            // Blocks with no time limit until the tool exits; the timeout argument is for the tool
            // only.
            _processInstance.WaitForExit();
            return _processInstance.ExitCode;
        }
    }
}
