/*
 * Combinable bit flags, one distinct bit per member, so values can be OR-ed and tested
 * individually.
 */
using System;
using ToolboxTabID = System.Int32;
using PkgTabID = System.Int32;

namespace DataDynamics.ActiveReports.Package
{
    [Flags]
    internal enum PackageResetFlags
    {
        ToolboxItems = 0x1,
        ToolboxSetup = 0x2,
        AddStdPreviewer = 0x4
    };
}
