/*
 * Releases the wrapped semaphore on the first Dispose only, so a using block frees its slot
 * exactly once.
 */
namespace DorleVan.Application.Common.Tools;

public sealed class SemaphoreReleaseWrapper : IDisposable
{
	private readonly SemaphoreSlim _semaphore;
	private bool _isDisposed;

	public SemaphoreReleaseWrapper(SemaphoreSlim semaphore)
	{
		_semaphore = semaphore;
	}

	public void Dispose()
	{
		if (_isDisposed)
		{
			return;
		}

		_semaphore.Release();
		_isDisposed = true;
	}
}
