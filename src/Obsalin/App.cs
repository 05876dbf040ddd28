using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;

/// <summary>
/// What the plug-in's forms share: the list of translated forms and the debug log.
/// </summary>
public static class App
{
    /// <summary>
    /// The forms that have been translated.
    /// </summary>
    public static readonly List<Form> TranslateForms = new();

    /// <summary>
    /// Writes a line to the console.
    /// </summary>
    public static void Debug(string message, string title)
    {
        Console.WriteLine($"[{title}] {message}");
    }
}
