/*
 * Toolbox item info bit flags; each member takes its own bit, so combinations stay unambiguous.
 */
using System;

namespace DataDynamics.ActiveReports.Package
{

    [Flags]
    internal enum ToolboxItemInfoFlags
    {
        DELETEBITMAP = 0x00000001,
        DONTPERSIST = 0x00000002,
        CANTREMOVE = 0x00000004,
        IMAGEINDEX = 0x00000008
    };

}
