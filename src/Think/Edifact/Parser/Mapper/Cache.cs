using System;
using System.Collections.Concurrent;

namespace Think.Edifact.Parser.Mapper
{
    /// <summary>
    /// One mapper per type, built on first use.
    /// </summary>
    public static class Cache
    {
        private static readonly ConcurrentDictionary<Type, TypeMapper> Mappers = new();

        public static TypeMapper GetMapper(Type type) => Mappers.GetOrAdd(type, t => new TypeMapper(t));
    }
}
