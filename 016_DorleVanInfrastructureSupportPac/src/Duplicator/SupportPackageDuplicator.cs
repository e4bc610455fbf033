/*
 * Copies a support package file into the configured target folder and deletes such files, with
 * each file operation wrapped in a Polly wait-and-retry policy. Duplicate creates the target
 * folder first, outside the policy, and then copies under retry. Inside each retried block, any
 * exception is rethrown as the exception type the policy handles, so every failure of File.Copy or
 * File.Delete is retried. With 3 retries and a 1 second delay, there are up to four attempts
 * before the last exception reaches the caller.
 */
using System;
using System.IO;
using System.Reflection;
using Common.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.RTS.Commands.TransferTicket;
using Polly;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Infrastructure.SupportPackages.Duplicator
{
    public class SupportPackageDuplicator : ISupportPackageDuplicator
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISupportPackageDuplicatorSettings _settings;

        public SupportPackageDuplicator(ISupportPackageDuplicatorSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Polly counts retries after the first attempt. This gives at most 4 attempts, each retry
        /// waiting a fixed 1 second whatever the attempt number.
        /// </summary>
        const int BifMaxRetries = 3;
        const int BifDelayInSeconds = 1;

        public void Delete(SupportPackageFile fileToDelete)
        {
            Policy
                .Handle<SupportPackageDeletionException>()
                .WaitAndRetry(BifMaxRetries,
                    attemptCount => TimeSpan.FromSeconds(BifDelayInSeconds),
                    (exception, sleepDuration, attemptNumber, context) =>
                    {
                        // Runs before each wait, with attemptNumber going 1, 2, 3.
                        Logger.Debug($"Transient error. Retrying in {sleepDuration}. {attemptNumber} / {BifMaxRetries}");
                    })
                .Execute(() =>
                {
                    try
                    {
                        File.Delete(fileToDelete.Path);
                    }
                    catch (Exception exception)
                    {
                        // Converting every exception makes each failure retryable, but only the
                        // message is kept, not the original type or stack.
                        throw new SupportPackageDeletionException(exception.Message);
                    }
                });
        }

        public SupportPackageFile Duplicate(SupportPackageFile original)
        {
            try
            {
                // This step runs outside the retry policy, so a failure to create the folder is
                // thrown at once with no retries.
                if (!Directory.Exists(_settings.TargetFolder))
                {
                    Logger.Debug($"Creating non existent folder '{_settings.TargetFolder}'...");
                    Directory.CreateDirectory(_settings.TargetFolder);
                    Logger.Debug($"...done");
                }
            }
            catch (Exception exception)
            {
                Logger.Error("Could not duplicate support package file as the target folder couldn't be created.", exception);
                throw new SupportPackageDuplicationException(exception.Message);
            }

            // Each attempt rebuilds the target path from the current settings and the original
            // path.
            return Policy
                .Handle<SupportPackageDuplicationException>()
                .WaitAndRetry(BifMaxRetries,
                    attemptCount => TimeSpan.FromSeconds(BifDelayInSeconds),
                    (exception, sleepDuration, attemptNumber, context) =>
                    {
                        Logger.Debug($"Transient error. Retrying in {sleepDuration}. {attemptNumber} / {BifMaxRetries}");
                    })
                .Execute(() =>
                {
                    try
                    {
                        // For example, an original path C:\in\pkg.zip with target folder D:\out
                        // gives D:\out\pkg.zip.
                        var fileName = Path.GetFileName(original.Path);
                        var duplicatePath = Path.Combine(_settings.TargetFolder, fileName);
                        // Overwrite is true, so an existing file of the same name is replaced
                        // rather than causing a failure and retries.
                        File.Copy(original.Path, duplicatePath, true);
                        Logger.Debug($"Support Package file copied for Uploader to {duplicatePath}.");
                        return new SupportPackageFile(duplicatePath);
                    }
                    catch (Exception exception)
                    {
                        Logger.Error("Could not duplicate support package file.");
                        // After the fourth failed attempt, this exception propagates to the
                        // caller.
                        throw new SupportPackageDuplicationException(exception.Message);
                    }
                });
        }
    }
}
