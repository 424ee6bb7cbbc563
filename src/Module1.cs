/*
 * The program's string helper for its hidden strings. SERT hands the string back as given: it decodes
 * nothing, so a hidden string stays as it stands in the code.
 */
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
