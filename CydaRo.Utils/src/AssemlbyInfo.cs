[assembly: System.Reflection.AssemblyVersion(AssemlbyInfo.AppVersion)]
[assembly: System.Reflection.AssemblyFileVersionAttribute(AssemlbyInfo.FileVersion)]

[assembly: System.Reflection.AssemblyCompany(AssemlbyInfo.Company)]
[assembly: System.Reflection.AssemblyTrademark(AssemlbyInfo.Trademark)]
[assembly: System.Reflection.AssemblyCopyright(AssemlbyInfo.Copyright)]
public class AssemlbyInfo
{
    public const string Company = "";
    public const string Copyright = "CydaRo Copyright ©  2005";
    public const string Trademark = "";
    /// <summary>
    /// In AssemblyVersion the trailing asterisk has the build and revision numbers generated at
    /// each build instead of being fixed.
    /// </summary>
    public const string AppVersion = "1.0.*";
    public const string FileVersion = "1.0.*";
}
