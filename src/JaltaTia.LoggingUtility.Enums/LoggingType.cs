/*
 * Lists logging severities, each carrying an uppercase display label in its Description attribute.
 */
using System.ComponentModel;

namespace JaltaTia.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// As the zero value, Empty is what an unassigned LoggingType defaults to.
        /// </summary>
        [Description("EMPTY")]
        Empty = 0,
        [Description("DEBUG")]
        Debug = 1,
        [Description("ERROR")]
        Error = 2,
        [Description("SOFT ERROR")]
        SoftError = 3,
        [Description("HARD ERROR")]
        HardError = 4
    }
}
