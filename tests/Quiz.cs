using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the quiz as a player does: _Main runs on a background thread, its buttons are clicked by
// caption, and the window's captions, texts and messages are read.
static class Quiz
{
    internal static readonly string[] Themes = { "", "colors", "animals", "everydayobjects", "geometricshapes", "clothing", "foodanddrinks", "bodyparts", "numbersandcounting", "timeandweather", "actionsandverbs" };

    static Quiz()
    {
        new Thread(_SmallBasicProgram._Main) { IsBackground = true }.Start();
        WaitFor(() => Shows("Jugar", "Salir"));
    }

    internal static T Ui<T>(Func<T> read) => GraphicsWindow.window == null ? default(T) : (T)GraphicsWindow.window.Invoke(read);

    internal static List<Button> Buttons() => Ui(() => GraphicsWindow.window.Controls.OfType<Button>().ToList()) ?? new List<Button>();

    internal static string Caption(Control button) => Regex.Replace(button.Text.Trim(), @"\s+", " ");

    internal static List<string> Captions() => Buttons().Select(Caption).ToList();

    // True once the screen has all these buttons; each screen adds the last one named here last.
    internal static bool Shows(params string[] captions) => captions.All(Captions().Contains);

    internal static List<GraphicsWindow.Drawing> Drawings() => Ui(() => GraphicsWindow.drawings.ToList());

    internal static string Prompt() => Drawings().Single(drawing => drawing.Text != null).Text;

    internal static List<string> Words() => Captions().Where(caption => caption != "🎶" && caption != "Regresar").ToList();

    internal static Primitive Field(string name) => (Primitive)typeof(_SmallBasicProgram).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    internal static List<string> Theme(int level) => Enumerable.Range(1, 12).Select(i => Field(Themes[level])[i].ToString()).ToList();

    internal static void WaitFor(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out");
            Thread.Sleep(50);
        }
    }

    internal static void Click(Button button) => Ui(() => { button.PerformClick(); return 0; });

    internal static void Click(string caption) => Click(Buttons().First(button => Caption(button) == caption));

    // Clicks and waits for the screen that the click leads to.
    internal static void Go(string caption, params string[] next)
    {
        Click(caption);
        WaitFor(() => Shows(next));
    }

    internal static void Home()
    {
        if (Shows("🎶")) Go("Regresar", "Nivel 10", "Regresar");
        if (Shows("Nivel 10")) Go("Regresar", "Siguiente", "Regresar");
        if (Shows("Siguiente")) Go("Regresar", "Jugar", "Salir");
    }

    internal static void Levels()
    {
        Home();
        Go("Jugar", "Siguiente", "Regresar");
        Go("Siguiente", "Nivel 10", "Regresar");
    }

    internal static void Round(int level) => Go("Nivel " + level, "🎶", "Regresar");

    // Waits for the quiz's message, closes it and returns its text.
    internal static string CloseMessage()
    {
        Form message = null;
        WaitFor(() => (message = Ui(() => Application.OpenForms.OfType<Form>().FirstOrDefault(form => form.Text == "Message"))) != null);
        return Ui(() =>
        {
            string text = message.Controls.OfType<Label>().Single().Text;
            message.Controls.OfType<Button>().Single().PerformClick();
            return text;
        });
    }

    // Sends what the program writes to standard output, where Sound names what it plays, to a
    // new log.
    internal static Func<string> Listen()
    {
        var log = new StringWriter();
        var output = TextWriter.Synchronized(log);
        Console.SetOut(output);
        return () => { lock (output) return log.ToString(); };
    }
}
