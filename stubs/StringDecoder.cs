// Stand-in for StringDecoder, the class through which the updater hides its own strings. The
// hidden text is not part of this source, so nothing is decoded and no text is held for any id:
// each id comes back as its own number written out, so that equal ids stay equal.
internal static class StringDecoder
{
    public static string Decode(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
