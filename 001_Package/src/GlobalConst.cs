/*
 * Builds fully qualified assembly name strings from one shared version and public key token, so
 * every name changes together when those constants change. All are compile-time constants except
 * the interop name, which is computed at run time because it depends on process bitness.
 */
using System;

static class GlobalConst
{
    public const string Version = "6.0.2250.0";
    public const string PublicKeyToken = "cc4967777c49a3ff";
    public const string DesignAssembly = "ActiveReports.Design6, " +
        "Version=" + Version + ", Culture=neutral, PublicKeyToken=" +
        PublicKeyToken;
    public const string ViewerAssembly = "ActiveReports.Viewer6, " +
        "Version=" + Version + ", Culture=neutral, PublicKeyToken=" +
        PublicKeyToken;
    public const string CodeDomSerializerAssembly = "ActiveReports.CodeDomSerializer6, " +
        "Version=" + Version + ", Culture=neutral, PublicKeyToken=" +
        PublicKeyToken;
    public const string WebDesignAssembly = "ActiveReports.Web.Design, " +
        "Version=" + Version + ", Culture=neutral, PublicKeyToken=" +
            PublicKeyToken;

    /// <summary>
    /// Carries the full public key rather than a token, with no version or culture; const fields
    /// may reference PublicKey even though it is declared below.
    /// </summary>
    public const string PackageAssemblyStrongName = "ARVSPackage, " +
        "PublicKey=" + PublicKey;

    public const string PublicKey = "0024000004800000" +
        "94000000060200000024000052534131" +
        "0004000001000100BB67C7E8F5D1E82A" +
        "067C1ECB6FFB56ACED7EAC9802B3C54F" +
        "60BF49E73D0FB7ADF624EABFF0E6F68E" +
        "A80A7D8B4E17D2855A7F5001CB4E178C" +
        "A972C23E406E1B657581067C3E16EE6A" +
        "9C34F065531B0778F15391F77A0207CA" +
        "2532E484BFDED7002CE3BEF524C17211" +
        "87CBFFDADD863860C455CE675679164F" +
        "313329A8B96E0DB5";

    public static string InteropAssembly
    {
        get
        {
            // IntPtr.Size is 8 in a 64-bit process, giving "ActiveReports.Interop64, Version=…";
            // otherwise no suffix is added.
            return "ActiveReports.Interop" +
            ((IntPtr.Size == 8) ? "64" : "") +
                ", Version=" + Version + ", Culture=neutral, PublicKeyToken=" + PublicKeyToken;
        }
    }
};
