/*
 * Holds downloaded bytes in memory by request URI with their store time, returning them only when
 * that time is newer than a cutoff set by the cache mode.
 */
using System;
using System.Collections.Concurrent;

namespace Common.Define.Services.DownloadCache;

public class MemoryDownloadCache : IDownloadCache {
    private readonly ConcurrentDictionary<string, (byte[] Data, DateTime UpdateTime)> entries = new();

    public void Set(string requestUri, byte[] data) => entries[requestUri] = (data, DateTime.Now);

    public byte[]? Get(string requestUri, DownloadServiceCacheMode cacheMode, out DateTime? cacheUpdateTime) {
        bool isFresh = entries.TryGetValue(requestUri, out var entry) && entry.UpdateTime > GetMinUpdateTime(cacheMode);
        cacheUpdateTime = isFresh ? entry.UpdateTime : null;
        return isFresh ? entry.Data : null;
    }

    private static DateTime GetMinUpdateTime(DownloadServiceCacheMode cacheMode) {
        DateTime now = DateTime.Now;
        return cacheMode switch {
            DownloadServiceCacheMode.Minute => now.AddMinutes(-1),
            DownloadServiceCacheMode.Minute10 => now.AddMinutes(-10),
            DownloadServiceCacheMode.Hour => now.AddHours(-1),
            DownloadServiceCacheMode.Day => now.AddDays(-1),
            DownloadServiceCacheMode.BusinessDay => now.AddDays(now.DayOfWeek switch { DayOfWeek.Monday => -3, DayOfWeek.Sunday => -2, _ => -1 }),
            DownloadServiceCacheMode.Forever => DateTime.MinValue,
            _ => DateTime.MaxValue
        };
    }
}
