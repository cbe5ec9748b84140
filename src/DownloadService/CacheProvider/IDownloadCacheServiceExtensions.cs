/*
 * Convenience extensions over the cache that store and read strings as UTF-16 bytes through
 * Encoding.Unicode; GetBytes discards the update time that Get reports.
 */
using System.Text;

namespace Common.Define.Services.DownloadCache;

public static class IDownloadCacheServiceExtensions {
    public static string? GetString(this IDownloadCache downloadCache, string requestUri, DownloadServiceCacheMode cacheMode) {
        byte[]? data = downloadCache.GetBytes(requestUri, cacheMode);
        // A miss stays null here instead of decoding to an empty string.
        return data != null ? Encoding.Unicode.GetString(data) : null;
    }

    public static byte[]? GetBytes(this IDownloadCache downloadCache, string requestUri, DownloadServiceCacheMode cacheMode)
        => downloadCache.Get(requestUri, cacheMode, out _);

    public static void Set(this IDownloadCache downloadCache, string requestUri, string data) => downloadCache.Set(requestUri, Encoding.Unicode.GetBytes(data));
}
