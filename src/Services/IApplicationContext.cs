/*
 * Declares an empty interface, so implementers need provide no members.
 */
namespace Common.Define.Services;

public interface IApplicationContext {
}
