// Stand-in for the program's string-hiding helper: it decodes nothing and hands the text back as
// given, so texts built from hidden strings show the characters the code holds.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
