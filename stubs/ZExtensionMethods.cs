// Stand-in for Z.ExtensionMethods, which no registry here serves: the string extensions that this
// program calls. They sit in the global namespace, as their callers import nothing for them.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    // Imported by three files of the program; its members live in the global namespace below.
}

public static class ZStringExtensions
{
    /// <summary>An empty key names this one fixed container, so the key pair lasts between runs.</summary>
    private const string DefaultKeyContainer = "Obsalin";

    private static RSACryptoServiceProvider OpenKey(string key)
    {
        var parameters = new CspParameters { KeyContainerName = string.IsNullOrEmpty(key) ? DefaultKeyContainer : key };
        return new RSACryptoServiceProvider(parameters) { PersistKeyInCsp = true };
    }

    public static string EncryptRSA(this string @this, string key)
    {
        using (var rsa = OpenKey(key))
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(@this), true));
    }

    public static string DecryptRSA(this string @this, string key)
    {
        using (var rsa = OpenKey(key))
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(@this), true));
    }

    public static string[] Split(this string @this, string separator, StringSplitOptions option)
    {
        return @this.Split(new[] { separator }, option);
    }
}
