using DorleVan.Application.Common.Tools;

namespace DorleVan.Application.Common.TicketSetters;

/// <summary>
/// Lets one caller at a time into a section: await AwaitSemaphore and dispose the returned wrapper
/// to let the next one in.
/// </summary>
public sealed class SynchronizationAwaiter
{
    private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

    public async Task<SemaphoreReleaseWrapper> AwaitSemaphore()
    {
        await _semaphore.WaitAsync();
        return new SemaphoreReleaseWrapper(_semaphore);
    }
}
