/// <summary>Captions of the start's message windows.</summary>
internal static class Vse
{
    internal static string CaptionMessageInfo()
    {
        return tpv.Verze.Verze_programu();
    }
}
