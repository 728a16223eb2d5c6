/// <summary>
/// Message box captions of the SQL Server settings form, and the version it shows as
/// version.build.
/// </summary>
sealed class SqlSetup
{
    public const string Caption = "Sql Server Ayarları";
    public const string ErrorCaption = "Hata";
    public const string version = "1.0";
    public const string build = "0";
}
