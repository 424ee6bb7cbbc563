using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// What the whole program shares: the forms that registered for translation, and the debug log.
    /// </summary>
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>
        /// Writes one line: the tag, then the message.
        /// </summary>
        public static void Debug(string message, string tag)
        {
            Console.WriteLine($"[{tag}] {message}");
        }
    }
}
