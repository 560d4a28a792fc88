using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>The open forms whose texts follow the chosen language.</summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string tag)
        {
            Console.Error.WriteLine($"[{tag}] {message}");
        }
    }
}
