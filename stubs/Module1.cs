/*
 * Stand-in for the program's string decoder. The code hides its string literals behind
 * SERT(text, key); this stand-in decodes nothing and gives the literal back as it stands.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
