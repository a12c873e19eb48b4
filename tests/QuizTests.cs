/*
 * Tests the Spanish word quiz as a player would, on the one quiz instance that the Quiz class
 * starts once for all of them. Tests run one at a time, so each test first returns to a known
 * screen with Home or Levels before it clicks. Sounds are checked through the file names that
 * Sound writes to the log that Listen opens. One test starts a separate quiz process, and one
 * calls the level methods through reflection to check the word, picture and sound arrays.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using static Quiz;

public class QuizTests
{
    [Fact]
    public void Start_ShowsTheMenuInA1400By800Window()
    {
        Home();
        Assert.Equal(new Size(1400, 800), Ui(() => Microsoft.SmallBasic.Library.GraphicsWindow.window.ClientSize));
        Assert.Equal(new[] { "Jugar", "Salir" }, Captions());
    }

    [Fact]
    public void Salir_EndsTheProgram()
    {
        string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "LinguaPlay.exe");
        using (var quiz = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            // The output is read and dropped, so the lines that Sound writes cannot fill the
            // redirected pipe and stall the quiz.
            quiz.OutputDataReceived += (sender, e) => { };
            quiz.BeginOutputReadLine();
            var watch = Stopwatch.StartNew();
            // The click is repeated every half second, because the window may not be open yet when
            // the first click is sent. After 30 seconds the loop gives up and the assertions
            // report the failure.
            while (!quiz.WaitForExit(500) && watch.Elapsed.TotalSeconds < 30)
            {
                // Salir is drawn at 680.5, 400 in the window.
                Process.Start(new ProcessStartInfo("xdotool", "search --name ^LinguaPlay$ mousemove --window %1 700 415 click 1") { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            }
            Assert.True(quiz.HasExited, "the quiz is still running");
            Assert.Equal(0, quiz.ExitCode);
        }
    }

    [Fact]
    public void Jugar_OpensTheRules_RegresarGoesBackToTheMenu()
    {
        Home();
        Go("Jugar", "Siguiente", "Regresar");
        Assert.Equal(new[] { "Siguiente", "Regresar" }, Captions());
        Go("Regresar", "Jugar", "Salir");
    }

    [Fact]
    public void Siguiente_OpensTheLevels_RegresarGoesBackToTheRules()
    {
        Levels();
        Assert.Equal(Enumerable.Range(1, 10).Select(level => "Nivel " + level).Concat(new[] { "Regresar" }), Captions());
        Go("Regresar", "Siguiente", "Regresar");
    }

    [Fact]
    public void Nivel_OpensARoundOfItsTheme_RegresarGoesBackToTheLevels()
    {
        Levels();
        for (int level = 1; level <= 10; level++)
        {
            Round(level);
            var drawings = Drawings();
            // The first drawing is the 1400 by 800 background. The four 150 by 150 images are the
            // pictures for the four words.
            Assert.Equal(new Size(1400, 800), drawings[0].Image.Size);
            Assert.Equal(4, drawings.Count(drawing => drawing.Image?.Size == new Size(150, 150)));
            Assert.Equal(4, Captions().Count(caption => caption == "🎶"));
            Assert.Equal("Regresar", Captions().Last());
            Assert.Contains(Prompt(), Words());
            // Assert.Subset checks that every word shown is one of the twelve words of the level's
            // theme.
            Assert.Subset(Theme(level).ToHashSet(), Words().ToHashSet());
            Go("Regresar", "Nivel 10", "Regresar");
        }
    }

    [Fact]
    public void ThePromptWord_PlaysSuccess_ShowsFelicidades_ThenTheLevels()
    {
        Levels();
        Round(1);
        // The log is opened after the round is drawn, so it holds only the sounds from this click.
        var sounds = Listen();
        Click(Prompt());
        Assert.Equal("FELICIDADES", CloseMessage());
        WaitFor(() => Shows("Nivel 10", "Regresar"));
        Assert.Contains(Path.Combine("Sounds", "Success.wav"), sounds());
    }

    [Fact]
    public void AnotherWord_PlaysGameOver_ShowsVuelveAIntentar_AndTheRoundStays()
    {
        Levels();
        Round(2);
        var round = Captions();
        var sounds = Listen();
        Click(Words().First(word => word != Prompt()));
        Assert.Equal("VUELVE A INTENTAR", CloseMessage());
        Assert.Contains(Path.Combine("Sounds", "GameOver.wav"), sounds());
        // A wrong answer leaves the same buttons in the same order, so the round is not dealt
        // again.
        Assert.Equal(round, Captions());
    }

    [Fact]
    public void ANoteButton_PlaysTheSoundOfTheWordBesideIt()
    {
        Levels();
        Round(1);
        var sounds = Listen();
        var words = Words();
        foreach (var word in Buttons().Where(button => words.Contains(Caption(button))))
        {
            // Each note button is found by its position: it sits on the same row as its word and
            // 155 pixels to the right. Level 1 is the colors theme, so the sounds come from the
            // Colors folder.
            Click(Buttons().Single(button => Caption(button) == "🎶" && button.Top == word.Top && button.Left == word.Left + 155));
            WaitFor(() => sounds().Contains(Path.Combine("Colors", Caption(word) + ".wav")));
        }
    }

    [Fact]
    public void LevelsThreeToTen_ShowThePromptAndThreeOtherWordsOfTheirTheme()
    {
        Levels();
        // The words are picked at random, so each level from 3 to 10 is played four times to cover
        // more of the draws.
        for (int round = 0; round < 4; round++)
        {
            for (int level = 3; level <= 10; level++)
            {
                Round(level);
                Assert.Contains(Prompt(), Words());
                Assert.Equal(4, Words().Distinct().Count());
                Assert.Subset(Theme(level).ToHashSet(), Words().ToHashSet());
                Go("Regresar", "Nivel 10", "Regresar");
            }
        }
    }

    [Fact]
    public void EveryLevel_KeepsEachWordWithItsOwnPictureAndSound()
    {
        for (int level = 1; level <= 10; level++)
        {
            typeof(_SmallBasicProgram).GetMethod("level" + level, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var words = Theme(level);
            string theme = Themes[level];
            for (int slot = 1; slot <= 4; slot++)
            {
                // IndexOf counts from 0 and the theme arrays are keyed from 1, so adding 1 gives
                // the entry's key. The picture and the sound at that key must match the ones
                // stored for the slot. The animals theme keeps its sounds in animalsounds rather
                // than animalssounds.
                int entry = words.IndexOf(Field("optionsarray")[slot].ToString()) + 1;
                Assert.Equal(Field(theme + "pics")[entry], Field("optionsarraypic")[slot]);
                Assert.Equal(Field(theme == "animals" ? "animalsounds" : theme + "sounds")[entry], Field("optionsarraysound")[slot]);
            }
        }
        // The level methods run outside the menu flow, so Home brings the shared window back to
        // the menu for the next test.
        Home();
    }
}
