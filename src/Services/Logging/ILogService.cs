/*
 * Declares a logging interface with no members for implementers to provide.
 */
namespace Common.Define.Services.Logging;

public interface ILogService {
}
