// Stand-in for the program's string hiding: each string is handed back as it was given.
public static class Module1
{
    public static string SERT(string text, int key) => text;

    public static string SERT(this string text) => text;
}
