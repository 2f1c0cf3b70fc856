// Stand-in for the back end's hidden-string lookup: it decodes nothing.
// az(id) returns a one-character placeholder computed from the id.
internal static class Delimiters {
    public static string az(int id) {
        return ((char)id).ToString();
    }
}
