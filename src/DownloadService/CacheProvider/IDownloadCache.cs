/*
 * Contract for caching downloaded bytes by request URI.
 */
using System;
using Common.Define.Services.Logging;
using Common.Define.Services.Resolver;

namespace Common.Define.Services.DownloadCache;

[ResolverDependency(typeof(IApplicationContext), typeof(ILogService), typeof(IRootTypeResolver))]
public interface IDownloadCache : ISingletonResolvableObject {
    void Set(string requestUri, byte[] data);

    /// <summary>
    /// Both the returned bytes and the out update time are nullable, so callers must handle a miss.
    /// </summary>
    byte[]? Get(string requestUri, DownloadServiceCacheMode cacheMode, out DateTime? cacheUpdateTime);
}
