// Stand-in for the Dapper.SimpleCRUD package, which the package registry does not serve.
// Written from this project's callers: only the members they use are here.
using System;

namespace Dapper
{
    /// <summary>
    /// Marks the property that is the table's key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }
}
