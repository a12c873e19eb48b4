/*
 * Builds the screens of levels 1 to 7 and two four-choice rounds for word lists of 12 entries. A
 * round picks one entry at random and draws its word as a large prompt. It fills slots 1 to 4 of
 * three parallel arrays (word, picture, sound) with that entry and three others, then shuffles
 * them. It then places a word button, a 🎶 button and a picture for each slot. All state lives in
 * static fields of the partial class, such as correctoption, optionsarray and the op1 to op4s
 * button handles, which stay set for the rest of the program. Each level clears the window, draws
 * its background, sets canrunanswerclicked, calls one round builder and finally adds the return
 * button.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Builds one round from the timeandweather lists; timeandweatherpics and timeandweathersounds
    /// must hold the matching picture and sound at the same 1-based index.
    /// </summary>
    internal static void timeandweatheroptions()
    {
        // A white brush is used for the prompt word drawn on the background. The brush is
        // switched to black before the buttons.
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);

        // Math.GetRandomNumber(12) returns 1 to 12, which matches the 1-based arrays, so every
        // entry can be the answer.
        correctindex = Math.GetRandomNumber(12);
        correctoption = Primitive.GetArrayValue(timeandweather, correctindex);
        correctoptionpic = Primitive.GetArrayValue(timeandweatherpics, correctindex);
        correctoptionsound = Primitive.GetArrayValue(timeandweathersounds, correctindex);

        // Before the shuffle, slot 1 always holds the answer, and optionindex names the next free
        // slot.
        optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
        optionindex = 2;

        optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
        optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);

        // Wrong choices are taken in order from a random starting index upward, wrapping round from
        // 12 to 1, until slots 2 to 4 are filled. This gives a different set of neighbours each
        // round.
        i = Math.GetRandomNumber(12);

        while (Primitive.ConvertToBoolean(optionindex <= 4))
        {
            // Entries are compared by text, so an entry whose word equals the answer's is skipped
            // as well, and the loop ends only after three differing entries are found. With
            // correctindex 5 and a start of 11, it takes 11, 12 and then 1; with a start of 4, it
            // takes 4, skips 5, and takes 6 and 7.
            if (Primitive.ConvertToBoolean(Primitive.op_And(optionindex <= 4, Primitive.GetArrayValue(timeandweather, i) != correctoption)))
            {
                optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(timeandweather, i), optionsarray, optionindex);
                optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(timeandweatherpics, i), optionsarraypic, optionindex);
                optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(timeandweathersounds, i), optionsarraysound, optionindex);
                optionindex = optionindex + 1;
            }
            // Remainder(12, 12) is 0, so 12 steps to 1, while 7 steps to 8.
            i = Math.Remainder(i, 12) + 1;
        }

        // The shuffle runs over the item count of optionsarray, which is 4 after the slots above
        // are filled.
        i = Array.GetItemCount(optionsarray);

        while (Primitive.ConvertToBoolean(i >= 2))
        {
            // Fisher–Yates shuffle: j is 1 to i, slot i trades with slot j, then i shrinks, so
            // every order of the four slots is equally likely. For example, i = 4 and j = 2 swaps
            // slots 4 and 2, and j = i leaves the slot in place.
            j = Math.GetRandomNumber(i);

            // The same i and j swap all three arrays, so each word keeps its own picture and
            // sound; temp, temp1 and temp2 hold slot i during the swap.
            temp = Primitive.GetArrayValue(optionsarray, i);
            temp1 = Primitive.GetArrayValue(optionsarraypic, i);
            temp2 = Primitive.GetArrayValue(optionsarraysound, i);

            optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarray, j), optionsarray, i);
            optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraypic, j), optionsarraypic, i);
            optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraysound, j), optionsarraysound, i);

            optionsarray = Primitive.SetArrayValue(temp, optionsarray, j);
            optionsarraypic = Primitive.SetArrayValue(temp1, optionsarraypic, j);
            optionsarraysound = Primitive.SetArrayValue(temp2, optionsarraysound, j);
            i = i - 1;
        }

        // The prompt must be drawn while the brush is still white, before it turns black below;
        // correctoption is left untouched by the shuffle.
        GraphicsWindow.FontSize = 40;
        GraphicsWindow.DrawText(730, 135, correctoption);

        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        // The layout is a 2 by 2 grid: columns at x 400 and 800, buttons at y 400 and 700, each
        // picture 164 pixels above its button, and each 🎶 button 155 pixels to the right.
        op1 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 1), 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 1), 400, 236);

        op2 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 2), 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 2), 800, 236);

        op3 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 3), 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 3), 400, 536);

        op4 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 4), 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 4), 800, 536);


    }

    /// <summary>
    /// Same steps as timeandweatheroptions over the actionsandverbs lists, so a change to one round
    /// builder should be made in the other too.
    /// </summary>
    internal static void actionsandverbsoptions()
    {
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);

        correctindex = Math.GetRandomNumber(12);
        correctoption = Primitive.GetArrayValue(actionsandverbs, correctindex);
        correctoptionpic = Primitive.GetArrayValue(actionsandverbspics, correctindex);
        correctoptionsound = Primitive.GetArrayValue(actionsandverbssounds, correctindex);

        optionsarray = Primitive.SetArrayValue(correctoption, optionsarray, 1);
        optionindex = 2;

        optionsarraypic = Primitive.SetArrayValue(correctoptionpic, optionsarraypic, 1);
        optionsarraysound = Primitive.SetArrayValue(correctoptionsound, optionsarraysound, 1);

        i = Math.GetRandomNumber(12);

        while (Primitive.ConvertToBoolean(optionindex <= 4))
        {
           if (Primitive.ConvertToBoolean(Primitive.op_And(optionindex <= 4, Primitive.GetArrayValue(actionsandverbs, i) != correctoption)))
           {
                optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(actionsandverbs, i), optionsarray, optionindex);
                optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(actionsandverbspics, i), optionsarraypic, optionindex);
                optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(actionsandverbssounds, i), optionsarraysound, optionindex);
                optionindex = optionindex + 1;
           }
           // This wraps 12 back to 1, so the search can run past the end of the list.
           i = Math.Remainder(i, 12) + 1;
        }

     // Shuffle of the four filled slots, with all three arrays kept in step.
     i = Array.GetItemCount(optionsarray);

        while (Primitive.ConvertToBoolean(i >= 2))
        {
            j = Math.GetRandomNumber(i);

            temp = Primitive.GetArrayValue(optionsarray, i);
            temp1 = Primitive.GetArrayValue(optionsarraypic, i);
            temp2 = Primitive.GetArrayValue(optionsarraysound, i);

            optionsarray = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarray, j), optionsarray, i);
            optionsarraypic = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraypic, j), optionsarraypic, i);
            optionsarraysound = Primitive.SetArrayValue(Primitive.GetArrayValue(optionsarraysound, j), optionsarraysound, i);

            optionsarray = Primitive.SetArrayValue(temp, optionsarray, j);
            optionsarraypic = Primitive.SetArrayValue(temp1, optionsarraypic, j);
            optionsarraysound = Primitive.SetArrayValue(temp2, optionsarraysound, j);
            i = i - 1;
        }

        GraphicsWindow.FontSize = 40;
        // Drawn in white, set at the top, before the brush changes.
        GraphicsWindow.DrawText(730, 135, correctoption);

        GraphicsWindow.FontSize = 25;
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        op1 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 1), 400, 400);
        op1s = Controls.AddButton("🎶", 555, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 1), 400, 236);

        op2 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 2), 800, 400);
        op2s = Controls.AddButton("🎶", 955, 400);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 2), 800, 236);

        op3 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 3), 400, 700);
        op3s = Controls.AddButton("🎶", 555, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 3), 400, 536);

        op4 = Controls.AddButton(Primitive.GetArrayValue(optionsarray, 4), 800, 700);
        op4s = Controls.AddButton("🎶", 955, 700);
        GraphicsWindow.DrawImage(Primitive.GetArrayValue(optionsarraypic, 4), 800, 536);


    }

    /// <summary>
    /// Level 1 differs from the other levels in using font size 25 and a white brush.
    /// </summary>
    internal static void level1()
    {
        // Clearing first wipes the previous screen, so the background drawn at the origin sits
        // under everything this level adds.
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 25;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.DrawImage(background_level_1, 0, 0);

        // The flag is stored as the text "True", as Small Basic keeps booleans, and it is set
        // before the round is built.
        canrunanswerclicked = "True";

        coloroptions();

        // The return button is added last, at the same spot on every level.
        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

    /// <summary>
    /// Levels 2 to 7 share the same setup and differ only in the background image and the round
    /// builder they call.
    /// </summary>
    internal static void level2()
    {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 22;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_level_2, 0, 0);
    
        canrunanswerclicked = "True";

        animaloptions();

        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

    internal static void level3()
    { 
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 22;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_level_3, 0, 0);

        canrunanswerclicked = "True";

        everydayobjectsoptions();

        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

    internal static void level4()
    {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 22;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_level_4, 0, 0);

        canrunanswerclicked = "True";

        geometricshapesoptions();

        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

    internal static void level5()
    {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 22;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_level_5, 0, 0);

        canrunanswerclicked = "True";
    
        clothingoptions();

        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

    internal static void level6()
    {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 22;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_level_6, 0, 0);

        canrunanswerclicked = "True";

        foodanddrinkoptions();

        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

    /// <summary>
    /// The last level in this set: the body parts round over its own background.
    /// </summary>
    internal static void level7()
    {
        GraphicsWindow.Clear();
        GraphicsWindow.BackgroundColor = GraphicsWindow.GetColorFromRGB(255, 255, 255);
        GraphicsWindow.FontSize = 22;
        GraphicsWindow.CanResize = "False";
        GraphicsWindow.BrushColor = GraphicsWindow.GetColorFromRGB(0, 0, 0);
        GraphicsWindow.DrawImage(background_level_7, 0, 0);

        canrunanswerclicked = "True";

        bodypartsoptions();

        returnbutton = Controls.AddButton(" Regresar ", 1224.5, 50);
    }

}
