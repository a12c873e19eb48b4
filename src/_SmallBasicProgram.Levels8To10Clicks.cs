/*
 * Builds the screens for levels 8 to 10 and routes button clicks between menus, levels and
 * answers. button_clicked maps the last clicked button to exiting, the rules window, level
 * selection or the main menu, then checks the ten level buttons and opens the matching level
 * through calllevelsubroutine. Each level method redraws the window, sets canrunanswerclicked to
 * "True", draws its options and adds a return button. answerclicked acts only while that flag is
 * "True", and reads shared static fields such as correctoption, the option buttons and their
 * sounds.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
  internal static void level8()
  {
    // Clearing first removes the shapes and controls of the previous screen, so buttons from a
    // menu or earlier level do not stay visible.
    GraphicsWindow.Clear();
    GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
    GraphicsWindow.FontSize = 22;
    GraphicsWindow.CanResize = "False";
    GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
    GraphicsWindow.DrawImage(background_level_8, 0, 0);
    // answerclicked ignores every click unless this flag holds the exact string "True".
    canrunanswerclicked = "True";
    numbersandcountingoptions();
    // Added after the options; both button_clicked and answerclicked send a click on it back to
    // level selection.
    returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
  }

  internal static void level9()
  {
    GraphicsWindow.Clear();
    GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
    GraphicsWindow.FontSize = 22;
    GraphicsWindow.CanResize = "False";
    GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
    GraphicsWindow.DrawImage(background_level_9, 0, 0);
    canrunanswerclicked = "True";
    timeandweatheroptions();
    returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
  }

  internal static void level10()
  {
    GraphicsWindow.Clear();
    GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
    GraphicsWindow.FontSize = 22;
    GraphicsWindow.CanResize = "False";
    GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
    GraphicsWindow.DrawImage(background_level_10, 0, 0);
    canrunanswerclicked = "True";
    actionsandverbsoptions();
    returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
  }

  internal static void button_clicked()
  {
    clickedbutton = Controls.LastClickedButton;
    if (clickedbutton == exitbutton)
    {
      Program.End();
    }
    else if (clickedbutton == startbutton || clickedbutton == returnbuttonb)
    {
      createrulewindow();
    }
    else if (clickedbutton == nextbutton || clickedbutton == returnbutton)
    {
      levelselect();
    }
    else if (clickedbutton == returnbuttona)
    {
      createmainmenu();
    }
    // The loop also runs after a navigation button was handled, comparing the clicked button
    // against all ten entries of levelbuttons; with no early exit, level ends at 11.
    for (level = 1; level <= 10; level = level + 1)
    {
      // For example, clicking the third entry of levelbuttons sets currentlevel to 3 and draws
      // level3.
      if (clickedbutton == Primitive.GetArrayValue(levelbuttons, level))
      {
        currentlevel = level;
        calllevelsubroutine();
      }
    }
  }

  /// <summary>
  /// Runs the level method for currentlevel 1 to 10; any other value draws nothing but still
  /// reaches the handler line.
  /// </summary>
  internal static void calllevelsubroutine()
  {
    if (currentlevel == 1)
    {
      level1();
    }
    else if (currentlevel == 2)
    {
      level2();
    }
    else if (currentlevel == 3)
    {
      level3();
    }
    else if (currentlevel == 4)
    {
      level4();
    }
    else if (currentlevel == 5)
    {
      level5();
    }
    else if (currentlevel == 6)
    {
      level6();
    }
    else if (currentlevel == 7)
    {
      level7();
    }
    else if (currentlevel == 8)
    {
      level8();
    }
    else if (currentlevel == 9)
    {
      level9();
    }
    else if (currentlevel == 10)
    {
      level10();
    }
    // Each call attaches answerclicked to ButtonClicked again, in addition to any handler already
    // attached.
    Controls.ButtonClicked += answerclicked;
  }

  internal static void answerclicked()
  {
    if (canrunanswerclicked == "True")
    {
      clickedanswerbutton = Controls.LastClickedButton;
      // A win needs both the click on this option and its caption equal to correctoption, so the
      // right answer can sit on any of op1 to op4.
      if (clickedanswerbutton == op1 && Controls.GetButtonCaption(op1) == correctoption)
      {
        // ShowMessage waits until the dialog is closed, so the sound plays while it shows and
        // stops afterward.
        Sound.Play(winnersound);
        GraphicsWindow.ShowMessage("FELICIDADES", "Message");
        Sound.Stop(winnersound);
        levelselect();
      }
      else if (clickedanswerbutton == op2 && Controls.GetButtonCaption(op2) == correctoption)
      {
        Sound.Play(winnersound);
        GraphicsWindow.ShowMessage("FELICIDADES", "Message");
        Sound.Stop(winnersound);
        levelselect();
      }
      else if (clickedanswerbutton == op3 && Controls.GetButtonCaption(op3) == correctoption)
      {
        Sound.Play(winnersound);
        GraphicsWindow.ShowMessage("FELICIDADES", "Message");
        Sound.Stop(winnersound);
        levelselect();
      }
      else if (clickedanswerbutton == op4 && Controls.GetButtonCaption(op4) == correctoption)
      {
        Sound.Play(winnersound);
        GraphicsWindow.ShowMessage("FELICIDADES", "Message");
        Sound.Stop(winnersound);
        levelselect();
      }
      else if (clickedanswerbutton == returnbutton)
      {
        levelselect();
      }
      else if (clickedanswerbutton == op1s || clickedanswerbutton == op2s || clickedanswerbutton == op3s || clickedanswerbutton == op4s)
      {
        // Buttons op1s to op4s play the sound at index 1 to 4 of optionsarraysound, wait two
        // seconds, then stop it.
        if (clickedanswerbutton == op1s)
        {
          Sound.Play(Primitive.GetArrayValue(optionsarraysound, 1));
          Program.Delay(2000);
          Sound.Stop(Primitive.GetArrayValue(optionsarraysound, 1));
        }
        else if (clickedanswerbutton == op2s)
        {
          Sound.Play(Primitive.GetArrayValue(optionsarraysound, 2));
          Program.Delay(2000);
          Sound.Stop(Primitive.GetArrayValue(optionsarraysound, 2));
        }
        else if (clickedanswerbutton == op3s)
        {
          Sound.Play(Primitive.GetArrayValue(optionsarraysound, 3));
          Program.Delay(2000);
          Sound.Stop(Primitive.GetArrayValue(optionsarraysound, 3));
        }
        else if (clickedanswerbutton == op4s)
        {
          Sound.Play(Primitive.GetArrayValue(optionsarraysound, 4));
          Program.Delay(2000);
          Sound.Stop(Primitive.GetArrayValue(optionsarraysound, 4));
        }
      }
      else
      {
        // Any other button, including a wrong option, plays the game-over sound and leaves the
        // level open for another try.
        Sound.Play(gameoversound);
        GraphicsWindow.ShowMessage("VUELVE A INTENTAR", "Message");
        Sound.Stop(gameoversound);
      }
    }
  }
}
