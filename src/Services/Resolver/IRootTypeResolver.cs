/*
 * Declares an empty resolver interface; implementing it requires no members at all.
 */
namespace Common.Define.Services.Resolver;

public interface IRootTypeResolver {
}
