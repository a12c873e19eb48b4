/*
 * Builds the game's screens with the Small Basic GraphicsWindow and Controls: a main menu, a rules
 * page, a ten-button level selector, and a quiz round that offers four picture-and-word choices
 * for colors or animals. The menu, rules and level methods each clear the window, paint a
 * background image and store the names of the buttons they create in shared static fields.
 * levelselect also attaches button_clicked to Controls.ButtonClicked. The two option methods do
 * not clear the window. They draw over the current screen and fill optionsarray, optionsarraypic
 * and optionsarraysound in step, with correctoption holding the answer's name.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram {
    internal static void createmainmenu() {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 30;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background, 0, 0);
        startbutton = Controls.AddButton(" Jugar ", 681.5, 300);
        exitbutton = Controls.AddButton("  Salir  ", 680.5, 400);
        // linguaplay draws nothing. It leaves font size 60 and a black brush in effect for any
        // text drawn after the menu.
        linguaplay();
    }
    internal static void linguaplay() {
        GraphicsWindow.FontSize = 60;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
    }
    internal static void createrulewindow() {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_rules, 0, 0);
        nextbutton = Controls.AddButton(" Siguiente ", 1225, 700);
        returnbuttona = Controls.AddButton(" Regresar ", 49.5, 700);
    }
    internal static void levelselect() {
        // Subscribes the click handler before any level button exists.
        Controls.ButtonClicked += button_clicked;
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_levels_selector, 0, 0);
        // Levels 1 to 4 form a column at x 450, with y going 300, 400, 500 and 600. levelbuttons
        // is indexed by level number.
        for (level = 1; Primitive.ConvertToBoolean(level <= 4); level += 1) {
            levelbuttons[level] = Controls.AddButton(" Nivel " + Text.Append(" ", level) + " ", 450, 300 + ((level - 1) * 100));
        }
        // The offset of -100 puts levels 5 to 8 on the same four rows at x 650. For example, level
        // 5 gives -100 + 400 = 300.
        for (level = 5; Primitive.ConvertToBoolean(level <= 8); level += 1) {
            levelbuttons[level] = Controls.AddButton(" Nivel " + Text.Append(" ", level) + " ", 650, -100 + ((level - 1) * 100));
        }
        // Levels 9 and 10 sit at x 850. The offset of -500 places them on rows 300 and 400.
        level = 9;
        levelbuttons[level] = Controls.AddButton(" Nivel " + Text.Append(" ", level) + " ", 850, -500 + ((level - 1) * 100));
        level = 10;
        // Text.Append gives " 10". Unlike the other labels, this one drops the outer padding
        // spaces.
        levelbuttons[level] = Controls.AddButton("Nivel " + Text.Append(" ", level), 850, -500 + ((level - 1) * 100));
        canrunanswerclicked = "False";
        returnbuttonb = Controls.AddButton(" Regresar ", 1230, 700);
    }
    internal static void coloroptions() {
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        // GetRandomNumber(12) returns 1 to 12. colors, colorspics and colorssounds must therefore
        // hold entries 1 to 12 that line up by index.
        correctindex = Math.GetRandomNumber(12);
        correctoption = colors[correctindex];
        correctoptionpic = colorspics[correctindex];
        correctoptionsound = colorssounds[correctindex];
        optionsarray[1] = correctoption;
        optionindex = 2;
        optionsarraypic[1] = correctoptionpic;
        optionsarraysound[1] = correctoptionsound;
        // The loop starts at a random offset and wraps around with Remainder. For temp 10, j runs
        // 10, 11, 12, 1, …, 9. Slots 2 to 4 take the first three colors in that order whose name
        // differs from the answer.
        temp = Math.GetRandomNumber(12);
        for (i = temp; Primitive.ConvertToBoolean(i <= temp + 11); i += 1) {
            j = Math.Remainder(i - 1, 12) + 1;
            if (Primitive.ConvertToBoolean(Primitive.op_And(optionindex <= 4, colors[j] != correctoption))) {
                optionsarray[optionindex] = colors[j];
                optionsarraypic[optionindex] = colorspics[j];
                optionsarraysound[optionindex] = colorssounds[j];
                optionindex += 1;
            }
        }
        // Fisher–Yates shuffle from the item count down to 2. Each swap moves name, picture and
        // sound together so the three arrays stay aligned. For example, at i 4, j is 1 to 4.
        for (i = Array.GetItemCount(optionsarray); Primitive.ConvertToBoolean(i >= 2); i += -1) {
            j = Math.GetRandomNumber(i);
            temp = optionsarray[i];
            temp1 = optionsarraypic[i];
            temp2 = optionsarraysound[i];
            optionsarray[i] = optionsarray[j];
            optionsarraypic[i] = optionsarraypic[j];
            optionsarraysound[i] = optionsarraysound[j];
            optionsarray[j] = temp;
            optionsarraypic[j] = temp1;
            optionsarraysound[j] = temp2;
        }
        // The answer's name is drawn in the white brush set at the start, at size 40. The brush
        // then turns black for the buttons.
        GraphicsWindow.FontSize = 40;
        GraphicsWindow.DrawText(730, 135, correctoption);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        // The choices form a 2×2 grid. Each word button has a 🎶 button 155 px to its right, and
        // its picture is drawn 164 px above the button row.
        op1 = Controls.AddButton(optionsarray[1], 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(optionsarraypic[1], 400, 236);
        op2 = Controls.AddButton(optionsarray[2], 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(optionsarraypic[2], 800, 236);
        op3 = Controls.AddButton(optionsarray[3], 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(optionsarraypic[3], 400, 536);
        op4 = Controls.AddButton(optionsarray[4], 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        GraphicsWindow.DrawImage(optionsarraypic[4], 800, 536);
    }
    /// <summary>
    /// Same selection, shuffle and layout as coloroptions, but drawn from animals, animalspics and
    /// animalsounds, which also need aligned entries 1 to 12.
    /// </summary>
    internal static void animaloptions() {
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        correctindex = Math.GetRandomNumber(12);
        correctoption = animals[correctindex];
        correctoptionpic = animalspics[correctindex];
        correctoptionsound = animalsounds[correctindex];
        optionsarray[1] = correctoption;
        optionindex = 2;
        optionsarraypic[1] = correctoptionpic;
        optionsarraysound[1] = correctoptionsound;
        temp = Math.GetRandomNumber(12);
        for (i = temp; Primitive.ConvertToBoolean(i <= temp + 11); i += 1) {
            j = Math.Remainder(i - 1, 12) + 1;
            // Distractors are rejected by name only, so any entry whose name matches the answer is
            // also skipped.
            if (Primitive.ConvertToBoolean(Primitive.op_And(optionindex <= 4, animals[j] != correctoption))) {
                optionsarray[optionindex] = animals[j];
                optionsarraypic[optionindex] = animalspics[j];
                optionsarraysound[optionindex] = animalsounds[j];
                optionindex += 1;
            }
        }
        for (i = Array.GetItemCount(optionsarray); Primitive.ConvertToBoolean(i >= 2); i += -1) {
            j = Math.GetRandomNumber(i);
            temp = optionsarray[i];
            temp1 = optionsarraypic[i];
            temp2 = optionsarraysound[i];
            optionsarray[i] = optionsarray[j];
            optionsarraypic[i] = optionsarraypic[j];
            optionsarraysound[i] = optionsarraysound[j];
            optionsarray[j] = temp;
            optionsarraypic[j] = temp1;
            optionsarraysound[j] = temp2;
        }
        GraphicsWindow.FontSize = 40;
        GraphicsWindow.DrawText(730, 135, correctoption);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        op1 = Controls.AddButton(optionsarray[1], 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(optionsarraypic[1], 400, 236);
        op2 = Controls.AddButton(optionsarray[2], 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(optionsarraypic[2], 800, 236);
        op3 = Controls.AddButton(optionsarray[3], 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(optionsarraypic[3], 400, 536);
        op4 = Controls.AddButton(optionsarray[4], 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        GraphicsWindow.DrawImage(optionsarraypic[4], 800, 536);
    }
}
