/// <summary>
/// Values the entry rules compare against. Open is the re-entry gap that lets a card in at any
/// time (an empty gap counts as Open), Group enters at any time, and GroupTeacher enters only
/// within its start and end dates.
/// </summary>
sealed class Portal
{
    public const string Open = "0";
    public const string Group = "Admin";
    public const string GroupTeacher = "Öğretmen";
}
