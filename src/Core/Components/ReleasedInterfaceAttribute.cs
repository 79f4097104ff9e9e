namespace _3S.ElreVia.Core.Components
{
    using System;

    /// <summary>
    /// Marks an interface as part of the released contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ReleasedInterfaceAttribute : Attribute
    {
    }
}
