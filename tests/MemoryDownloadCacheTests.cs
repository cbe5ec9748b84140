/*
 * Checks that stored bytes and text come back inside their freshness window, and that UpdateOnly
 * mode or an unknown URI yields null.
 */
using Common.Define.Services.DownloadCache;
using Xunit;

public class MemoryDownloadCacheTests {
    private readonly IDownloadCache cache = new MemoryDownloadCache();

    [Fact]
    public void StoredDataComesBack() {
        cache.Set("a", [1]);
        cache.Set("b", "text");
        Assert.Equal(new byte[] { 1 }, cache.Get("a", DownloadServiceCacheMode.Minute, out var time));
        Assert.NotNull(time);
        Assert.Equal("text", cache.GetString("b", DownloadServiceCacheMode.Day));
    }

    [Fact]
    public void UpdateOnlyAndUnknownUriGiveNull() {
        cache.Set("a", [1]);
        // UpdateOnly falls to the cutoff switch's default of MaxValue, so even a just-stored entry
        // reads as missing.
        Assert.Null(cache.Get("a", DownloadServiceCacheMode.UpdateOnly, out var time));
        Assert.Null(time);
        Assert.Null(cache.GetBytes("b", DownloadServiceCacheMode.Forever));
    }
}
