/*
 * Modes passed to the download cache's Get and its extension lookups.
 */
namespace Common.Define.Services.DownloadCache;

public enum DownloadServiceCacheMode {
    Minute,
    Minute10,
    Hour,
    Day,
    BusinessDay,
    Forever,
    UpdateOnly
}
