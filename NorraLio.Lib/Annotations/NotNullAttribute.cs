using System;

namespace NorraLio.Lib.Annotations
{
    /// <summary>
    /// Marks a value that is never null; a note for the reader, with no effect.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
