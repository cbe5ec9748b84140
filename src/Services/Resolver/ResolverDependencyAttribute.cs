/*
 * Defines an attribute whose constructor takes any number of Type arguments.
 */
using System;

namespace Common.Define.Services.Resolver;

public class ResolverDependencyAttribute : Attribute {
    public ResolverDependencyAttribute(params Type[] types) {
    }
}
