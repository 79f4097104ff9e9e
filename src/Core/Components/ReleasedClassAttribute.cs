namespace _3S.ElreVia.Core.Components
{
    using System;

    /// <summary>
    /// Marks a class as part of the released contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ReleasedClassAttribute : Attribute
    {
    }
}
