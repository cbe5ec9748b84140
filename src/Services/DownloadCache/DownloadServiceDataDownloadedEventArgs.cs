/*
 * Get-only data describing a downloaded request: its URI, whether the data came from the cache,
 * and a cache update time that may be null.
 */
using System;

namespace Common.Define.Services.DownloadCache;

public class DownloadServiceDataDownloadedEventArgs {
    public DownloadServiceDataDownloadedEventArgs(string requestUri, bool isTakenFromCache, DateTime? cacheUpdateTime) {
        RequestUri = requestUri;
        IsTakenFromCache = isTakenFromCache;
        CacheUpdateTime = cacheUpdateTime;
    }

    public string RequestUri { get; }

	public bool IsTakenFromCache { get; }

	public DateTime? CacheUpdateTime { get; }
}
