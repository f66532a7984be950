using System;

namespace Evlaro.Windows.Security
{
    /// <summary>
    /// Each right is a distinct bit, so rights combine with a bitwise OR.
    /// </summary>
    [Flags]
    public enum ShareRights
    {
        /// <summary>
        ///     Grants read access to the file.
        /// </summary>
        FileRead = 1,

        /// <summary>
        ///     Grants write access to the file.
        /// </summary>
        FileWrite = 2,

        /// <summary>
        ///     Grants the right to create the file.
        /// </summary>
        FileCreate = 4
    }
}
